/*
 * Splits the listed action files into one tab-separated log per agent, using the <id>_<name>.log
 * naming that ImportFFM reads back. Files are loaded one at a time into the shared action set,
 * each replacing the previous one. Each row is appended to its agent's writer, which is opened the
 * first time that id appears, so lines follow file order and then table order. Every writer opened
 * is closed in the finally block, even when reading a file throws.
 */
using System;
using System.Collections.Generic;
using TeamworkDataSetLib.Import;
using System.IO;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDataSetLib.Export.MultipleFile
{
    public class ExportMultipleFileFFM : ExportMultipleFileList
    {
        private Dictionary<int, StreamWriter> m_Agents;

        public ExportMultipleFileFFM(AgentDataSet agentDataSet, MultipleFileList dataSetFiles, string file)
            : base(agentDataSet, dataSetFiles, file)
        {
            m_Agents = new Dictionary<int, StreamWriter>();
        }

        public override void WriteDataSet()
        {
            try
            {
                foreach (FileInfo file in m_MultipleFileList.Files)
                {
                    m_DataSet.ActionDataSet = new ActionDataSet();
                    m_DataSet.ActionDataSet.ReadXml(file.FullName);
                    foreach (ActionDataSet.ActionTableRow actionTableRow in m_DataSet.ActionDataSet.ActionTable)
                    {
                        if (m_Agents.ContainsKey(actionTableRow.AgentId) == false)
                        {
                            // File.CreateText overwrites an existing file, so a log of the same
                            // name from an earlier export is replaced.
                            string path = m_DirectoryInfo.FullName + "\\" + actionTableRow.AgentId + "_" + GenerateAgentName(actionTableRow) + ".log";
                            m_Agents.Add(actionTableRow.AgentId, File.CreateText(path));
                        }
                        m_Agents[actionTableRow.AgentId].WriteLine(GenerateFFMEntry(actionTableRow));
                    }
                }
            }
            finally
            {
                IEnumerator<StreamWriter> streamWriters = m_Agents.Values.GetEnumerator();
                while (streamWriters.MoveNext() == true)
                {
                    streamWriters.Current.Close();
                }
            }
        }

        private string GenerateAgentName(ActionDataSet.ActionTableRow row)
        {
            // A deleted agent's actions keep its id, with no name: "3_.log".
            return m_DataSet.Get(row).Agent.Name;
        }

        private string GenerateFFMEntry(ActionDataSet.ActionTableRow row)
        {
            ActionDataSetRow actionRow = m_DataSet.Get(row);
            // Math.Round rounds halves to even, so a time of 4547.5 becomes 4548 and an x of 12.5
            // becomes 12. Every field after x and y is the same fixed text on each line.
            int time = (int) Math.Round(actionRow.Time);
            int x = (int) Math.Round(actionRow.X);
            int y = (int) Math.Round(actionRow.Y);
            return time + "\tMove\ttrue\t" + x + "\t" + y + "\t8000\tfalse\tfalse\tfalse\ttrue";
        }

    }
}
