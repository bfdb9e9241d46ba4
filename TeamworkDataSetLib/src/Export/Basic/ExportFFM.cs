using TeamworkDataSetLib.Export.MultipleFile;

namespace TeamworkDataSetLib.Export.Basic
{
    /// <summary>
    /// Writes one "id_name.log" per agent into the folder named after the target file, as
    /// ExportMultipleFileFFM does for a list of files.
    /// </summary>
    public class ExportFFM : ExportDataSet
    {
        public ExportFFM(TeamworkDataSet dataSet, string path)
            : base(dataSet, path)
        {
        }

        public override void WriteDataSet()
        {
            WriteAsMultipleFile(files => new ExportMultipleFileFFM(m_DataSet.AgentDataSet, files, m_Path));
        }
    }
}
