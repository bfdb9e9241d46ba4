/*
 * Presents a folder of action XML files as one continuous action list. One current file is kept
 * loaded in m_DataSet, with m_LocalActionRow as a cursor into it. Goto and Iterate move that
 * cursor, reading another file into the shared m_DataSet and raising OnActionDataSetLoaded when
 * they do. Get reads any row without moving the cursor, using the current file, a small buffer of
 * other loaded files, or a fresh load. The constructor builds a MultipleFileInfo that supplies the
 * ActionId ranges and the global bounds, and Merge combines all the files into one new dataset.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;

namespace TeamworkDataSetLib.Hybrid
{
    // File-Manager, welcher virtuell mehrere Dateien verwaltet
    public class MultipleFileManager
    {
        public delegate void ActionDataSetLoaded(TeamworkDataSet dataSet);
        public event ActionDataSetLoaded OnActionDataSetLoaded;

        /// <summary>
        /// This is the most extra datasets Get keeps. BufferHit and BufferMiss are static, so they
        /// are shared by all manager instances and only ever increase.
        /// </summary>
        static int BufferSize = 4;
        static int BufferHit = 0;
        static int BufferMiss = 0;
        // Startzeit der gesamten Aktionsliste in MS
        double m_GlobalTimeStart;
        // Endzeit der gesamten Aktionsliste in MS
        double m_GlobalTimeEnd;
        // Startaktionsrow der gesamten Aktionsliste
        int m_GlobalRowStart;
        // Endaktionsrow der gesamten Aktionsliste
        int m_GlobalRowEnd;
        MultipleFileList m_Files;
        //Der Index der aktuell geladenen Datei
        int m_FileIndex;
        TeamworkDataSet m_DataSet;
        // Der relative Aktionsrow der aktuellen Datei
        int m_LocalActionRow;

        /// <summary>
        /// These are parallel lists: m_FileIndexBuffer[i] is the file index whose loaded dataset is
        /// m_DataSetBuffer[i]. Entries are appended at the end and removed from the front, so index
        /// 0 is the oldest.
        /// </summary>
        List<int> m_FileIndexBuffer;
        List<TeamworkDataSet> m_DataSetBuffer;

        MultipleFileInfo m_MultipleFileInfo;

        public double TimeStart
        {
            get
            {
                return m_GlobalTimeStart;
            }
        }
        public double TimeEnd
        {
            get
            {
                return m_GlobalTimeEnd;
            }
        }
        public int RowStart
        {
            get
            {
                return m_GlobalRowStart;
            }
        }
        public int RowEnd
        {
            get
            {
                return m_GlobalRowEnd;
            }
        }

        public TeamworkDataSet DataSet
        {
            get
            {
                return m_DataSet;
            }
        }

        public MultipleFileManager(string agentDataSet, string dataPath)
        {
            // -1 remains when the folder holds no files. In that case m_MultipleFileInfo stays
            // null and the global bounds stay 0.
            m_FileIndex = -1;
            m_FileIndexBuffer = new List<int>();
            m_DataSetBuffer = new List<TeamworkDataSet>();
            m_Files = new MultipleFileList(dataPath);
            m_DataSet = new TeamworkDataSet();

            // Agent data is optional, and a missing agent file is skipped silently.
            if (new FileInfo(agentDataSet).Exists)
            {
                m_DataSet.ReadXmlAgentDataSet(agentDataSet);
            }
            if (m_Files.Length > 0)
            {
                m_MultipleFileInfo = new MultipleFileInfo(m_Files);
                m_LocalActionRow = 0;
                m_FileIndex = 0;
                // The global bounds come from the first row of the first file and the last row of
                // the last file, in list order.
                m_GlobalTimeStart = GetGlobalStartTime();
                m_GlobalTimeEnd = GetGlobalEndTime();
                m_GlobalRowStart = GetGlobalStartActionId();
                m_GlobalRowEnd = GetGlobalEndActionId();
                m_DataSet.ReadXmlActionDataSet(m_Files[m_FileIndex].FullName);
            }
            
        }

        /// <summary>
        /// Searches the buffer entry by entry and returns null when fileIndex is not buffered.
        /// </summary>
        TeamworkDataSet FindBuffer(int fileIndex)
        {
            TeamworkDataSet res = null;

            for (int i = 0; i < m_FileIndexBuffer.Count; i++)
            {
                int index = m_FileIndexBuffer[i];
                if (index == fileIndex)
                {
                    res = m_DataSetBuffer[i];
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Moves the cursor back to the first row of the first file. It always rereads that file
        /// and raises OnActionDataSetLoaded, even if the file was already loaded.
        /// </summary>
        public void Reset()
        {
            m_LocalActionRow = 0;
            m_FileIndex = 0;
            m_DataSet.ReadXmlActionDataSet(m_Files[m_FileIndex].FullName);
            if (OnActionDataSetLoaded != null)
            {
                OnActionDataSetLoaded(m_DataSet);
            }

        }

        int GetGlobalStartActionId()
        {
            return m_MultipleFileInfo.StartActionId[0];
        }

        int GetGlobalEndActionId()
        {
            return m_MultipleFileInfo.EndActionId[m_MultipleFileInfo.EndActionId.Length - 1];
        }

        double GetGlobalStartTime()
        {
            return m_MultipleFileInfo.StartTime[0];
        }

        double GetGlobalEndTime()
        {
            return m_MultipleFileInfo.EndTime[m_MultipleFileInfo.EndTime.Length - 1];
        }

        /// <summary>
        /// Returns the ActionId of the first row of the currently loaded file.
        /// </summary>
        int GetLocalStartAction()
        {

            return m_DataSet.ActionDataSet.ActionTable[0].ActionId;
        }

        /// <summary>
        /// Returns the row with global ActionId row without moving the cursor or raising events,
        /// and returns null when no file's range contains it. The local index is row minus the
        /// file's first ActionId, which assumes that ActionIds within a file are consecutive: in a
        /// file starting at 100, ActionId 105 reads table row 5.
        /// </summary>
        public ActionDataSetRow Get(int row)
        {
            ActionDataSetRow res = null;
            int fileIndex = m_MultipleFileInfo.GetFileIndex(row);
            // Der entsprechende Datensatz muss zuerst ermittelt werden, den
            // Wenn der Datensatz mit dem gefundenen Index gefunden wird, kann der Datensatz direkt benutzt werden
            if (fileIndex != -1)
            {
                int startActionId = m_MultipleFileInfo.StartActionId[fileIndex];
                int localRow = row - startActionId;
                if (m_FileIndex == fileIndex)
                {
                    res = m_DataSet.Get(m_DataSet.ActionDataSet.ActionTable[localRow]);
                }
                else
                {
                    TeamworkDataSet buffer = FindBuffer(fileIndex);
                    if (buffer != null)
                    {
                        res = buffer.Get(buffer.ActionDataSet.ActionTable[localRow]);
                        BufferHit++;
                    }
                    else
                    {
                        // On a miss the file is loaded into a new dataset that shares the current
                        // agent data and is appended to the buffer. The oldest entry is dropped
                        // once more than BufferSize (4) files are held. Hits do not reorder the
                        // lists, so eviction is first-in first-out.
                        BufferMiss++;
                        TeamworkDataSet ds = new TeamworkDataSet();
                        ds.AgentDataSet = m_DataSet.AgentDataSet;
                        ds.ReadXmlActionDataSet(m_Files[fileIndex].FullName);
                        res = ds.Get(ds.ActionDataSet.ActionTable[localRow]);
                        m_FileIndexBuffer.Add(fileIndex);
                        m_DataSetBuffer.Add(ds);
                        if (m_FileIndexBuffer.Count > BufferSize)
                        {
                            m_FileIndexBuffer.RemoveAt(0);
                            m_DataSetBuffer.RemoveAt(0);
                        }
                    }
                    

                    
                }
            }

            return res;
        }

        /// <summary>
        /// Moves the cursor to global ActionId row. If that ActionId lies in another file, the
        /// shared m_DataSet is replaced with that file. The cursor is then reset to 0, and Iterate
        /// advances it by the local offset. An unmatched row returns null and leaves all state
        /// unchanged.
        /// </summary>
        public ActionDataSetRow Goto(int row)
        {
            bool load = false;
            ActionDataSetRow res = null;
            int fileIndex = m_MultipleFileInfo.GetFileIndex(row);
            // Der entsprechende Datensatz muss zuerst ermittelt werden, den
            // Wenn der Datensatz mit dem gefundenen Index nicht gefunden wird, muss eine neue Datei geladen werden
            if (fileIndex != -1)
            {
                int startActionId = m_MultipleFileInfo.StartActionId[fileIndex];
                m_LocalActionRow = 0;
                if (fileIndex != m_FileIndex)
                {
                    load = true;
                    m_FileIndex = fileIndex;
                    m_DataSet.ReadXmlActionDataSet(m_Files[m_FileIndex].FullName);
                }
                int localRow = row - startActionId;
                res = Iterate(localRow);
                if (OnActionDataSetLoaded != null)
                {
                    // The event fires here only when Goto itself loaded a file. Iterate raises it
                    // separately if its step crosses into a neighbouring file.
                    if (load)
                    {
                        OnActionDataSetLoaded(m_DataSet);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Moves the cursor by rows, where negative values go back, and returns the row under it.
        /// Crossing the start of a file loads the previous file and lands on its last row. Crossing
        /// the end loads the next file and lands on its first row, whatever the size of the
        /// overshoot: a step of +10 from two rows before the end reaches row 0 of the next file,
        /// not row 8. At the first or last file the cursor is clamped instead.
        /// </summary>
        public ActionDataSetRow Iterate(int rows)
        {

            bool load = false;
            int minRow = 0;
            // maxRow is taken from the file loaded before any move, which is the file the new
            // cursor value is checked against.
            int maxRow = m_DataSet.ActionDataSet.ActionTable.Count - 1;
            m_LocalActionRow += rows;

            if (m_LocalActionRow < minRow && m_FileIndex == 0)
            {
                m_LocalActionRow = minRow;
            }
            else if (m_LocalActionRow < minRow)
            {
                m_FileIndex--;
                m_DataSet.ReadXmlActionDataSet(m_Files[m_FileIndex].FullName);
                m_LocalActionRow = m_DataSet.ActionDataSet.ActionTable.Count - 1;
                load = true;
            }
            else if (m_LocalActionRow > maxRow && m_FileIndex >= m_Files.Length - 1)
            {
                m_LocalActionRow = m_DataSet.ActionDataSet.ActionTable.Count - 1;
            }
            else if (m_LocalActionRow > maxRow)
            {
                m_FileIndex++;
                m_DataSet.ReadXmlActionDataSet(m_Files[m_FileIndex].FullName);
                m_LocalActionRow = 0;
                load = true;
            }

           if (OnActionDataSetLoaded != null)
           {
               if (load)
               {
                   OnActionDataSetLoaded(m_DataSet);
               }
           }

           return m_DataSet.Get(m_DataSet.ActionDataSet.ActionTable[m_LocalActionRow]);
        }

        /// <summary>
        /// Reads every file afresh into its own ActionDataSet and merges them into a new
        /// TeamworkDataSet that shares the current agent data. The cursor, m_DataSet and the buffer
        /// are left untouched.
        /// </summary>
        public TeamworkDataSet Merge()
        {
            ActionDataSet res = new ActionDataSet();
            foreach (FileInfo fileInfo in m_Files.Files)
            {
                ActionDataSet ds = new ActionDataSet();
                ds.ReadXml(fileInfo.FullName);
                res.Merge(ds);
            }
            TeamworkDataSet tds = new TeamworkDataSet();
            tds.AgentDataSet = m_DataSet.AgentDataSet;
            tds.ActionDataSet = res;
            return tds;
        }
    }
}
