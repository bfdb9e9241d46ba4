using TeamworkDataSetLib.Export.MultipleFile;

namespace TeamworkDataSetLib.Export.Basic
{
    /// <summary>
    /// Writes one tab-separated "name.log" per agent into the folder named after the target
    /// file, as ExportMultipleFileTabularAgent does for a list of files.
    /// </summary>
    public class ExportTabularAgent : ExportDataSet
    {
        public ExportTabularAgent(TeamworkDataSet dataSet, string path)
            : base(dataSet, path)
        {
        }

        public override void WriteDataSet()
        {
            WriteAsMultipleFile(files => new ExportMultipleFileTabularAgent(m_DataSet.AgentDataSet, files, m_Path));
        }
    }
}
