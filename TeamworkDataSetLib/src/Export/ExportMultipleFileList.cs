/*
 * Base for exporters that take several action XML files and write into one output directory, named
 * after the target path minus its extension. The constructor puts the agent data into the shared
 * m_DataSet and creates that directory at once. The subclasses here either call Merge to load
 * every file as one action set or read the files one by one themselves.
 */
using System.IO;
using System.Windows.Forms;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDataSetLib.Export
{
    public abstract class ExportMultipleFileList : ExportBase
    {
        protected MultipleFileList m_MultipleFileList;
        protected string m_Path;
        protected DirectoryInfo m_DirectoryInfo;

        public ExportMultipleFileList(AgentDataSet agentDataSet, MultipleFileList multipleFileList, string path)
            : base()
        {
            m_DataSet.AgentDataSet = agentDataSet;
            m_MultipleFileList = multipleFileList;
            m_Path = path;
            CreateDirectory();
        }

        public void Merge()
        {
            // The old action set is dropped first, so if a file fails to read, the shared set is
            // left empty rather than holding earlier data.
            m_DataSet.ActionDataSet = new ActionDataSet();
            ActionDataSet merged = new ActionDataSet();
            ActionDataSet current;
            foreach (FileInfo file in m_MultipleFileList.Files)
            {
                current = new ActionDataSet();
                current.ReadXml(file.FullName);
                merged.Merge(current);
            }
            m_DataSet.ActionDataSet = merged;
        }

        private void CreateDirectory()
        {
            FileInfo fileInfo = new FileInfo(m_Path);
            // out\run.xml gives the directory out\run; with no extension the whole path becomes
            // the directory name. An existing directory is reused.
            m_DirectoryInfo = new DirectoryInfo(m_Path.Substring(0, m_Path.Length - fileInfo.Extension.Length));

            if (m_DirectoryInfo.Exists == false)
            {
                m_DirectoryInfo.Create();
            }
        }

    } // end of ABC ExportMultipleFileList
} // end of namespace TeamworkDataSetLib.Export
