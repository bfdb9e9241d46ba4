/*
 * Places each XML file of a directory into an array slot given by its numeric file name, so slot k
 * holds the file named k.
 */
using System.IO;

namespace TeamworkDataSetLib.Hybrid
{
    /// <summary>
    /// This class provides ordered view of the list of the action data set files of a given directory. 
    /// </summary>
    public class MultipleFileList
    {
        private FileInfo[] m_Files;

        public FileInfo[] Files
        {
            get
            {
                return this.m_Files;
            }
        }
        public MultipleFileList(string dataPath)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(dataPath);
            FileInfo[] filesInDir = directoryInfo.GetFiles("*.xml");
            m_Files = new FileInfo[filesInDir.Length];

            foreach (FileInfo fileInfo in filesInDir)
            {
                // Strips the extension. A name that does not parse leaves index at 0 and takes
                // slot 0. Names must run from 0 to N-1 with no gaps; otherwise a slot stays null
                // or the assignment is out of range.
                string name = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
                int index = 0;
                int.TryParse(name, out index);
                m_Files[index] = fileInfo;
            }
        }

        public int Length
        {
            get
            {
                return m_Files.Length;
            }
        }

        public FileInfo this[int index]
        {
            get
            {
                return m_Files[index];
            }
        }
    }
}
