/*
 * Writes one log per agent, named after the agent, holding each of its action rows as the
 * tab-separated text of the row's ToString. Files are loaded one at a time into the shared action
 * set, and an agent's writer is opened at its first row, so lines follow file order and then table
 * order. Writers are closed in the finally block even when a read fails.
 */
using System.Collections.Generic;
using TeamworkDataSetLib.Import;
using System.IO;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDataSetLib.Export.MultipleFile
{
    public class ExportMultipleFileTabularAgent : ExportMultipleFileList
    {
        private Dictionary<int, StreamWriter> m_Agents;
        /// <summary>
        /// Plain names that already have a file, without any id suffix. They are checked so that a
        /// second agent with the same name does not overwrite the first one's log.
        /// </summary>
        private List<string> m_Names;

        public ExportMultipleFileTabularAgent(AgentDataSet agentDataSet, MultipleFileList dataSetFiles, string file)
            : base(agentDataSet, dataSetFiles, file)
        {
            m_Agents = new Dictionary<int, StreamWriter>();
            m_Names = new List<string>();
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
                            // A deleted agent's actions keep its id, with no name.
                            string name = m_DataSet.Get(actionTableRow).Agent.Name;
                            string path = m_DirectoryInfo.FullName + "\\" + name + ".log";
                            // A name that is empty or that an earlier agent already writes gets
                            // the id added, e.g. "A_3.log".
                            if (name.Length == 0 || m_Names.Contains(name))
                            {
                                path = m_DirectoryInfo.FullName + "\\" + name + "_" + actionTableRow.AgentId + ".log";
                            }
                            // The plain name is recorded even when the id was appended, so a third
                            // agent named A also gets its id, e.g. A_7.log.
                            m_Names.Add(name);
                            m_Agents.Add(actionTableRow.AgentId, File.CreateText(path));
                        }
                        // Writers are keyed by id, not by name, so later rows find their writer
                        // whatever file name it was given.
                        m_Agents[actionTableRow.AgentId].WriteLine(m_DataSet.Get(actionTableRow).ToString("\t"));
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

    } // end of class ExportMultipleFileTabularAgent

}
