/*
 * Splits an imported action data set into numbered XML files of a fixed row count, then rewires
 * the action links that cross file boundaries. The constructor subscribes to the importer's row
 * event and runs the import. At each multiple of rowsPerFile, the handler saves the tables to a
 * numbered file, records each agent's first and last action for that file, and clears the tables.
 * Leftover rows go to one more file and the agent data is written separately. FixLinks then
 * reloads the files in index order and joins each agent's last action in one file to its next
 * appearance in a later file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeamworkDataSetLib.Import;
using System.IO;

namespace TeamworkDataSetLib.Hybrid
{
    public class MultipleFileExport
    {
        private int m_RowsPerFile;
        private string m_OutputDirectory;
        private int m_FileIndex;
        /// <summary>
        /// One entry per written file, in file-index order; each maps an agent id to the action id
        /// of its first appearance in that file. FixLinks relies on entry k describing file k.
        /// </summary>
        private List<Dictionary<int, int>> m_First;
        /// <summary>
        /// Same shape as m_First, holding each agent's last action id for each file.
        /// </summary>
        private List<Dictionary<int, int>> m_Last;
        public MultipleFileExport(ImportBase import, int rowsPerFile, string outputAgentDataFile, string outputDataPath)
        {
            m_FileIndex = 0;
            m_RowsPerFile = rowsPerFile;
            m_OutputDirectory = outputDataPath;
            m_First = new List<Dictionary<int, int>>();
            m_Last = new List<Dictionary<int, int>>();

            DirectoryInfo directoryInfo = new DirectoryInfo(outputDataPath);
            if (!directoryInfo.Exists)
            {
                directoryInfo.Create();
            }

            import.OnAddRow += new TeamworkDataSetLib.Import.ImportBase.AddRow(import_OnAddRow);
            import.ReadDataSet();
            
            ActionDataSet actionDataSet = import.TeamworkDataSet.ActionDataSet;
            // Rows left after the last full chunk go to the current index, so there is one more
            // file than there are completed chunks.
            SaveToFile(actionDataSet, m_OutputDirectory+"\\"+m_FileIndex+".xml");
            m_First.Add(import.TeamworkDataSet.FirstAgentAppearanceInActionTable);
            m_Last.Add(import.TeamworkDataSet.LastAgentAppearanceInActionTable);

            import.TeamworkDataSet.AgentDataSet.WriteXml(outputAgentDataFile);
            PostProcess();
        }
        private void PostProcess()
        {
            // Files are listed again from disk, so the directory's XML files must be exactly the
            // ones written here for their indices to match m_First and m_Last.
            MultipleFileList files = new MultipleFileList(m_OutputDirectory);
            if (files.Length >= 2)
            {
                FixLinks(files);
            }
        }
        private void FixLinks(MultipleFileList files)
        {
            ActionDataSet after = new ActionDataSet();
            after.ReadXml(files[files.Length - 1].FullName);//loading last

            ActionDataSet before = new ActionDataSet();
            before.ReadXml(files[0].FullName);//first

            // Handles each boundary between file i-1 and file i. The previous 'current' is kept in
            // memory as 'before', so the edits it received at the last boundary carry forward.
            for (int i = 1; i < files.Length; i++)
            {
                ActionDataSet current = new ActionDataSet();
                current.ReadXml(files[i].FullName);

                // Only agents present in file i-1 are checked. An agent that appears in no later
                // file gets -1 and its last action keeps its open-ended link.
                foreach (int agentId in m_Last[i - 1].Keys)
                {
                    int lastActionIdBefore = m_Last[i - 1][agentId];
                    int nextFileIndex;
                    int firstActionIdNext = FindActionIdNext(i, agentId, out nextFileIndex);
                    if (firstActionIdNext != -1)
                    {
                        // Action ids are numbered across all files, so subtracting the file's
                        // first global id gives the local row: with 100 rows per file, id 157 in
                        // file 1 is row 57.
                        int localIndexActionBefore = lastActionIdBefore - (i - 1) * m_RowsPerFile;
                        int localIndexActionCurrent = firstActionIdNext - nextFileIndex * m_RowsPerFile;


                        // When the agent skips one or more files, the target file is loaded,
                        // edited and saved at once. Reading it later as 'current' then picks up
                        // the change.
                        if (i != nextFileIndex)
                        {
                            //fix conection of the last row of the before ActionTable
                            // with the first row of a later Action Table
                            ActionDataSet other = new ActionDataSet();
                            other.ReadXml(files[nextFileIndex].FullName);

                            before.ActionTable[localIndexActionBefore].ActionIdNext = firstActionIdNext;
                            other.ActionTable[localIndexActionCurrent].ActionIdPrevious = lastActionIdBefore;
                            
                            SaveToFile(other, files[nextFileIndex].FullName);
                        }
                        else
                        {
                            //fix conection of the last row of the before ActionTable
                            // with the first row of the current Action Table
                            before.ActionTable[localIndexActionBefore].ActionIdNext = firstActionIdNext;
                            current.ActionTable[localIndexActionCurrent].ActionIdPrevious = lastActionIdBefore;
                        }
                    }
                }
                // 'before' is saved only after all its agents are handled. The last file is saved
                // here because no later iteration will save it.
                SaveToFile(before, files[i - 1].FullName);
                if (i == files.Length-1)
                {
                    SaveToFile(current, files[i].FullName);
                }
                before = current;
            }
        }

        /// <summary>
        /// Scans m_First from file i upward and returns the first match. With no match it returns
        /// -1, and fileIndexNext ends at m_First.Count.
        /// </summary>
        private int FindActionIdNext(int i, int agentId, out int fileIndexNext)
        {
            int actionId = -1;
            fileIndexNext = i;

            while (fileIndexNext < m_First.Count)
            {
                if (m_First[fileIndexNext].ContainsKey(agentId))
                {
                    actionId = m_First[fileIndexNext][agentId];
                    break;
                }
                fileIndexNext++;
            }
            return actionId;
        }

        private void import_OnAddRow(AddRowEvent addRowEvent)
        {
            // Integer modulo, so a rowsPerFile of zero throws DivideByZeroException.
            if (addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet.ActionTable.Rows.Count % m_RowsPerFile == 0)
            {
                // ----------------   Adding an Action Data File -------------
                ActionDataSet actionDataSet = addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet;
                SaveToFile(actionDataSet, m_OutputDirectory + "\\" + m_FileIndex + ".xml");
                m_First.Add(addRowEvent.ImportBase.TeamworkDataSet.FirstAgentAppearanceInActionTable);
                m_Last.Add(addRowEvent.ImportBase.TeamworkDataSet.LastAgentAppearanceInActionTable);
                // After each save the four tables are emptied, so each file holds only the rows
                // added since the previous save.
                addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet.VelocityTable.Clear();
                addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet.OrientationTable.Clear();
                addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet.LocationTable.Clear();
                addRowEvent.ImportBase.TeamworkDataSet.ActionDataSet.ActionTable.Clear();
                m_FileIndex++;
            }
        }
        private void SaveToFile(ActionDataSet actionDataSet, string file)
        {
            actionDataSet.WriteXml(file);
        }
    }
}
