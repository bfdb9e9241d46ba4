using TeamworkDataSetLib.Export.Basic;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDataSetLib.Export.MultipleFile
{
    /// <summary>
    /// Merges the files and writes them as one ExportDataSet does: agent.xml and action.xml in
    /// the folder named after the target file.
    /// </summary>
    public class ExportMultipleFileDataSet : ExportMultipleFileList
    {
        public ExportMultipleFileDataSet(AgentDataSet agentDataSet, MultipleFileList dataSetFiles, string file)
            : base(agentDataSet, dataSetFiles, file)
        {
        }

        public override void WriteDataSet()
        {
            Merge();
            new ExportDataSet(m_DataSet, m_Path).WriteDataSet();
        }

    } // end of class ExportMultipleFileDataSet
} // end of namespace TeamworkDataSetLib.Export.MultipleFile
