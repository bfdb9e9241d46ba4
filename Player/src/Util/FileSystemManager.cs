using System;
using System.IO;

namespace Player.Util
{
    /// <summary>
    /// Folder helpers of the workspace; a folder that is already there (or already gone) is no error.
    /// </summary>
    public class FileSystemManager
    {
        public static void CreateDirectory(string path)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            if (!directoryInfo.Exists)
            {
                directoryInfo.Create();
            }
        }

        /// <summary>
        /// Deletes the folder with everything in it.
        /// </summary>
        public static void DeleteDirectory(DirectoryInfo directoryInfo)
        {
            if (directoryInfo.Exists)
            {
                directoryInfo.Delete(true);
            }
        }
    }
}
