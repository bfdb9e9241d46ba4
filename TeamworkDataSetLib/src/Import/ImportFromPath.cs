using System.IO;

namespace TeamworkDataSetLib.Import
{
    public abstract class ImportFromPath : ImportBase
    {
        protected string m_Path;
        protected DirectoryInfo m_DirectoryInfo;

        public ImportFromPath(string path)
            : base()
        {
            // this specified root file
            m_Path = path;

            // get directory info for sibling folder named after the file
            FileInfo fileInfo = new FileInfo(m_Path);
            // Dropping the extension gives the folder path, e.g. "C:\runs\a.xml" becomes
            // "C:\runs\a"; with no extension the path is used as it is.
            m_DirectoryInfo = new DirectoryInfo(m_Path.Substring(0, m_Path.Length - fileInfo.Extension.Length));
        }

    } // end of class ImportFromPath
} // end of namespace TeamworkDataSetLib.Import
