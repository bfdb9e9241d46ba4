using System.IO;

namespace TeamworkDataSetLib.Export.Basic
{
    public class ExportDataSet : ExportBase
    {
        protected string m_Path;
        protected DirectoryInfo m_DirectoryInfo;
        /// <summary>
        /// Uses the given data set in place of the empty one the base constructor creates, and
        /// creates the output folder right away.
        /// </summary>
        public ExportDataSet(TeamworkDataSet dataSet, string path)
        {
            m_DataSet = dataSet;
            m_Path = path;
            CreateDirectory();
        }

        public override void WriteDataSet()
        {
            // Writes agent.xml and action.xml into the folder made by CreateDirectory.
            m_DataSet.WriteXml(m_DirectoryInfo.FullName + "\\agent.xml", m_DirectoryInfo.FullName + "\\action.xml");
        }

        protected void CreateDirectory()
        {
            FileInfo file = new FileInfo(m_Path);
            // The folder is the chosen path minus its extension, e.g. "C:\out\run1.xml" gives
            // "C:\out\run1"; a path with no extension names the folder itself.
            m_DirectoryInfo = new DirectoryInfo(m_Path.Substring(0, m_Path.Length - file.Extension.Length));
            if (m_DirectoryInfo.Exists == false)
            {
                m_DirectoryInfo.Create();
            }
        }

        /// <summary>
        /// Lets a multi-file exporter write this data set: the action data goes to "0.xml" in a
        /// temporary folder, which is the one-file list the exporter reads, and is deleted after.
        /// </summary>
        protected void WriteAsMultipleFile(System.Func<TeamworkDataSetLib.Hybrid.MultipleFileList, ExportBase> createExporter)
        {
            DirectoryInfo temporary = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                m_DataSet.ActionDataSet.WriteXml(Path.Combine(temporary.FullName, "0.xml"));
                createExporter(new TeamworkDataSetLib.Hybrid.MultipleFileList(temporary.FullName)).WriteDataSet();
            }
            finally
            {
                temporary.Delete(true);
            }
        }
    }
}
