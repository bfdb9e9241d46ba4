/*
 * Imports tab-separated per-agent logs from the folder holding the given file, one file per agent
 * named <id>_<name>.log. LoadDataSet needs a fixed order of steps. First, OpenAgentReaders fills
 * four dictionaries keyed by agent id. Next, PopulateAgentLists reads every file fully into its
 * agent's list, and the readers are closed. Then GetNextAgentRow merges the lists by time until
 * all are used up, handing each row to AddActionDataSetRow. The dictionaries are rebuilt at the
 * start of each load.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TeamworkDataSetLib.Import
{
    public class ImportFFM : ImportFromPath
    {
        /// <summary>
        /// Kept rows of each agent, in file order; consecutive lines with the same position and
        /// action type are left out.
        /// </summary>
        Dictionary<int, List<ActionDataSetRow>> m_AgentRowLists;
        /// <summary>
        /// Open only between OpenAgentReaders and CloseAgentReaders.
        /// </summary>
        Dictionary<int, StreamReader> m_AgentReaders;
        /// <summary>
        /// Name part of each file name, used as the role of every row parsed for that agent.
        /// </summary>
        Dictionary<int, string> m_AgentNames;
        /// <summary>
        /// Index of each agent's next row not yet handed to the merge.
        /// </summary>
        Dictionary<int, int> m_AgentRowIndex;

        public ImportFFM(string path)
            : base(path)
        {
            FileInfo fileInfo = new FileInfo(path);
            // Replaces the sibling folder set by ImportFromPath with the file's own folder. The
            // chosen file therefore only selects a folder, and every .log file in it is read, that
            // file included.
            m_DirectoryInfo = fileInfo.Directory;
        }

        protected override void LoadDataSet()
        {
            m_AgentRowLists = new Dictionary<int, List<ActionDataSetRow>>();
            m_AgentReaders = new Dictionary<int, StreamReader>();
            m_AgentNames = new Dictionary<int, string>();
            m_AgentRowIndex = new Dictionary<int, int>();

            // The finally closes the readers even when a file name or line fails to parse; the
            // exception then ends the load before any row is added.
            try
            {
                OpenAgentReaders(m_DirectoryInfo);
                PopulateAgentLists();
            }
            finally
            {
                CloseAgentReaders();
            }

            ActionDataSetRow next = GetNextAgentRow();
            while (next != null)
            {
                AddActionDataSetRow(next);
                next = GetNextAgentRow();
            }
        }

        private ActionDataSetRow GetNextAgentRow()
        {
            // Compares the next unused row of every agent, returns the earliest and advances only
            // that agent's index. With agent 3 next at time 100 and agent 5 at 90, agent 5's row
            // is returned. The strict < gives ties to whichever agent the dictionary enumerates
            // first. Each list is consumed front to back, so the output is in time order only as
            // far as each file is itself in time order.
            IEnumerator<int> key = m_AgentRowIndex.Keys.GetEnumerator();
            double timeMin = double.MaxValue;
            int keyMin = -1;
            ActionDataSetRow nextRow = null;
            while (key.MoveNext() == true)
            {
                int id = key.Current;
                int index = m_AgentRowIndex[id];
                if (index < m_AgentRowLists[id].Count)
                {
                    ActionDataSetRow queryRow = m_AgentRowLists[id][index];
                    if (queryRow.Time < timeMin)
                    {
                        timeMin = queryRow.Time;
                        nextRow = queryRow;
                        keyMin = id;
                    }
                }
            }
            // keyMin stays -1 when every list is used up, and the null return ends the loop in
            // LoadDataSet.
            if (keyMin != -1)
            {
                m_AgentRowIndex[keyMin]++;
            }
            return nextRow;
        }

        private void PopulateAgentLists()
        {
            IEnumerator<int> key = m_AgentReaders.Keys.GetEnumerator();
            while (key.MoveNext() == true)
            {
                int id = key.Current;
                while (m_AgentReaders[id].EndOfStream == false)
                {
                    List<ActionDataSetRow> rowList = m_AgentRowLists[id];
                    // Parse runs before the duplicate test, so its yaw comes from the last kept
                    // row, not from a line that was dropped.
                    ActionDataSetRow row = Parse(id, m_AgentReaders[id].ReadLine());
                    if (rowList.Count > 0)
                    {
                        ActionDataSetRow previousRow = rowList[rowList.Count - 1];
                        // A line is kept only if X, Y or the action type name (compared
                        // case-sensitively) differs from the last kept row. For Move at (5,7) at
                        // times 100 and 120, only 100 is kept, while a MoveToDir at (5,7) at 130
                        // is kept. Time is ignored here, so a stay keeps its first time.
                        if (previousRow.X != row.X || previousRow.Y != row.Y ||
                            string.Compare(previousRow.ActionType.Name, row.ActionType.Name) != 0)
                        {
                            rowList.Add(row);
                        }
                    }
                    else
                    {
                        rowList.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Splits one tab-separated line; numbers are read with a decimal point whatever the
        /// machine's culture, a field that does not parse as a number becomes 0, but fewer than
        /// six fields throws.
        /// </summary>
        private ActionDataSetRow Parse(int id, string line)
        {
            /*
                4547	Move	USMCRifleman1	    -12	3552.69	-3778.28	0	0	-61.093	100	- endtt simtime
                5300	Move	USMCRifleman1	    -5.34	3552.16	-3777.94	0	0	-61.093	100	- endtt simtime
                5385	Move	USMCRifleman1	    -4.89	3552.15	-3777.94	0	0	-61.093	100	- endtt simtime
                15638	Move	USMCRifleman1	    58.58	3551.95	-3779.08	2	0	-61.093	100	- endtt simtime
                15660	MoveToDir	USMCRifleman1	58.58	3551.95	-3779.08	2	0	-61.093	100	- endtt simtime
                15661	MoveToDir	USMCRifleman1	58.58	3551.95	-3779.08	2	0	-61.093	100	- endtt simtime
                16230	Sandbag	USMCRifleman1	    57.90	3551.95	-3779.08	2	0	-61.093	60	- endtt simtime
                21797	Pickup	USMCRifleman1	    57.90	3551.95	-3779.08	2	0	-61.093	61	- endtt simtime
                24774	TeamUpdate	USMCRifleman1	57.90	3552.00	-3781.00	2	0	-61.093	59	- simtime team.rifle1.pos 57.90 3551.9 -3781.0 2.00 0.0 -61.1 0.28984 0.9917 - simtime team.rifle1.pos 57.90 3551.9 -3781.0 2.00 0.0 -61.1 0.28984 0.9917- simtime team.rifle1.pos 57.90 3551.9 -3781.0 2.00 0.0 -61.1 0.28984 0.9917- simtime team.rifle1.pos 57.90 3551.9 -3781.0 2.00 0.0 -61.1 0.28984 0.9917- simtime team.rifle1.pos 57.90 3551.9 -3781.0 2.00 0.0 -61.1 0.28984 0.9917
             */
            char[] delimiters = new char[] { '\t' };
            // Field 0 is time, 1 the action type, 3 and 4 x and y, and 5 the number shown as
            // Energy. This matches what ExportMultipleFileFFM writes, where field 2 is true and
            // field 5 is 8000.
            string[] parsed = line.Split(delimiters);

            double time;
            double.TryParse(parsed[0], NumberStyles.Float, CultureInfo.InvariantCulture, out time);

            string actionType = parsed[1];
            string objectId = parsed[2];

            double x;
            double.TryParse(parsed[3], NumberStyles.Float, CultureInfo.InvariantCulture, out x);

            double y;
            double.TryParse(parsed[4], NumberStyles.Float, CultureInfo.InvariantCulture, out y);

            double z = 0;

            double unknown1 = 0;
            double unknownEnergy;
            double.TryParse(parsed[5], NumberStyles.Float, CultureInfo.InvariantCulture, out unknownEnergy);

            IdentifierCollection role = new IdentifierCollection();
            role.Add(new Identifier(m_AgentNames[id]));
            IdentifierCollection attributes = new IdentifierCollection();
            // Id and name joined as in the file name, e.g. 3_A from 3_A.log.
            string roleAgentType = id + "_" + m_AgentNames[id];

            double yaw = 0;

            double radToDeg = 180.0 / Math.PI;
            List<ActionDataSetRow> agentRows = m_AgentRowLists[id];
            if (agentRows.Count > 0)
            {
                ActionDataSetRow previousRow = agentRows[agentRows.Count - 1];
                // Heading from the previous kept row to this point, the same as
                // ActionDataWrapper.GetAngle(x, y, previous X, previous Y). From (0,0) to (0,5)
                // gives 90 - 90 = 0, and to (5,0) gives -90. An agent's first row keeps yaw 0, and
                // a row at the previous row's spot gets Atan2(0,0) = 0, so -90.
                double angleToTarget = Math.Atan2((y - previousRow.Y), (x - previousRow.X));
                yaw = angleToTarget * radToDeg - 90.0;
            }

            ActionDataSetRow row = new ActionDataSetRow(time, x, y, z, yaw,
                unknown1, unknown1, unknown1,
                unknown1, new Identifier(actionType), "Energy: " + unknownEnergy,
                new Identifier(roleAgentType),
                new Identifier(roleAgentType),
                role, attributes);

            return row;
        }

        private void OpenAgentReaders(DirectoryInfo directory)
        {
            // A missing folder opens nothing, so the import adds no rows.
            if (directory.Exists == true)
            {
                FileInfo[] fileList = directory.GetFiles("*.log");
                for (int index = 0; index < fileList.Length; index++)
                {
                    // A split limit of 2 keeps later underscores in the name. A file name with no
                    // underscore throws IndexOutOfRangeException, a non-numeric id throws
                    // FormatException, and a second file with an id already seen makes Add throw
                    // ArgumentException. Any of these ends the import.
                    string[] idAndName = fileList[index].Name.Split(new char[] { '_' }, 2);
                    int id = int.Parse(idAndName[0]);
                    // Everything after the first underscore is the name, e.g. "3_A_B.log" gives "A_B".
                    string name = idAndName[1].Substring(0, idAndName[1].Length - fileList[index].Extension.Length);
                    m_AgentReaders.Add(id, fileList[index].OpenText());
                    m_AgentNames.Add(id, name);
                    m_AgentRowLists.Add(id, new List<ActionDataSetRow>());
                    m_AgentRowIndex.Add(id, 0);
                }
            }
        }


        private void CloseAgentReaders()
        {
            // Closes every reader opened so far, so it also works after OpenAgentReaders stopped
            // partway.
            IEnumerator<int> key = m_AgentReaders.Keys.GetEnumerator();
            while (key.MoveNext() == true)
            {
                m_AgentReaders[key.Current].Close();
            }
        }

    } // end of class ImportFFM
}
