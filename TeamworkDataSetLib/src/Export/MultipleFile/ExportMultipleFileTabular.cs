/*
 * Writes the action rows of every file in a MultipleFileList into one tab-separated text file that
 * has the name of m_Path and sits in m_DirectoryInfo. Each file replaces the data set's
 * ActionDataSet in turn, so after the call it holds only the last file's actions.
 */
using TeamworkDataSetLib.Hybrid;
using System.IO;

namespace TeamworkDataSetLib.Export.MultipleFile
{
    public class ExportMultipleFileTabular : ExportMultipleFileList
    {
        public ExportMultipleFileTabular(AgentDataSet agentDataSet, MultipleFileList dataSetFiles, string file)
            : base(agentDataSet,dataSetFiles, file)
        {
            
        }
        public override void WriteDataSet()
        {
            // Only the name part of m_Path is used; the folder comes from m_DirectoryInfo, joined
            // with a backslash.
            FileInfo fileInfo = new FileInfo(m_Path);
            
            // CreateText replaces any existing file of that name.
            StreamWriter streamWriter =
                System.IO.File.CreateText(m_DirectoryInfo + @"\" + fileInfo.Name);

            try
            {
                // Loads one file at a time into a new ActionDataSet and writes its rows tab-separated
                // in file order.
                foreach (FileInfo multiFileInfo in m_MultipleFileList.Files)
                {
                    m_DataSet.ActionDataSet = new ActionDataSet();
                    m_DataSet.ActionDataSet.ReadXml(multiFileInfo.FullName);
                    foreach (ActionDataSet.ActionTableRow actionTableRow
                             in m_DataSet.ActionDataSet.ActionTable)
                    {
                        string text = m_DataSet.Get(actionTableRow).ToString("\t");
                        streamWriter.WriteLine(text);
                        
                    }
                }
            }
            finally
            {
                // Closing in finally releases the file even when reading an XML file throws,
                // keeping the lines already written.
                streamWriter.Close();
            }
        }
    }
}
