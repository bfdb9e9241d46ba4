/*
 * Turns the actions of each sequence and precomputed feature results into a flat table, then
 * writes that table as two ARFF files and an XML dump. BeginExport loads the feature results
 * first. For every sequence of every behavior it groups the sequence's actions by timestamp and
 * builds one row per timestamp, holding behavior, sequence id, time and one column per agent,
 * feature and result key. The possibleValues dictionary is shared by every row, so each column's
 * distinct values, kept in first-seen order, cover the whole dataset when the ARFF headers are
 * written after all rows exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkspaceDataSetLib;
using System.IO;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib;
using System.Data;
using System.Globalization;

namespace TeamworkDiscretizationLib.Export
{
    public class Export
    {
        private string m_FeatureDataSetFile;
        private WorkspaceDataSet m_WorkspaceDataSet;
        private MultipleFileManager m_TeamworkDataSet;
        /// <summary>
        /// Base path without extension; BeginExport appends ".arff", "_info.arff" and ".xml" to it.
        /// </summary>
        private string m_OutFile;

        public Export(string featureDataSetFile, WorkspaceDataSet workspaceDataSet, MultipleFileManager teamworkDataSet, string outfile)
        {
            m_FeatureDataSetFile = featureDataSetFile;
            m_WorkspaceDataSet = workspaceDataSet;
            m_TeamworkDataSet = teamworkDataSet;
            m_OutFile = outfile;
        }

        public void BeginExport()
        {
            FeatureDataSet featureDataSet = new FeatureDataSet();
            // The feature results must be loaded before any row is built, because
            // PopulateDataTable reads them through the action, result association and result
            // tables.
            featureDataSet.ReadXml(m_FeatureDataSetFile);

            Dictionary<string, List<string>> possibleValues = new Dictionary<string,List<string>>();

            DataTable dataTable = new DataTable("DiscretizationTable");
            foreach (WorkspaceDataSet.SequenceBehaviorTableRow behaviorRow in m_WorkspaceDataSet.SequenceBehaviorTable.Rows)
            {
                WorkspaceDataSet.SequenceTableRow[] rows = behaviorRow.GetSequenceTableRows();
                foreach (WorkspaceDataSet.SequenceTableRow row in rows)
                {
                    Dictionary<double, List<int>> timeActionData = GetTimeData(row, m_TeamworkDataSet);

                    PopulateDataTable(dataTable, timeActionData, featureDataSet, m_TeamworkDataSet, behaviorRow, row, possibleValues);
                }
            }

            // The files are written only after every sequence is processed, so the column set and
            // value lists are complete. Rows made before a later column was added hold null there
            // and are written as NA.
            ExportToARFF(possibleValues, dataTable, m_OutFile + ".arff");
            ExportSequenceInfoToARFF(possibleValues, dataTable, m_OutFile + "_info.arff");
            dataTable.WriteXml(m_OutFile + ".xml");
        }

        /// <summary>
        /// Maps each timestamp in the sequence's inclusive ActionIdStart..ActionIdEnd range to the
        /// ids of actions at that exact time that belong to the sequence's team.
        /// </summary>
        private Dictionary<double, List<int>> GetTimeData(WorkspaceDataSet.SequenceTableRow sequenceTableRow, MultipleFileManager teamworkDataSet)
        {
            Dictionary<double, List<int>> toReturn = new Dictionary<double, List<int>>();

            for (int i = sequenceTableRow.ActionIdStart; i <= sequenceTableRow.ActionIdEnd; i++)
            {
                ActionDataSetRow action = teamworkDataSet.Get(i);
                // Only the first id met for a timestamp starts a neighbour scan, and later ids
                // with that time add nothing. The scan can reach ids outside the sequence range
                // when neighbouring rows share the time.
                if (!toReturn.ContainsKey(action.Time))
                {
                    List<int> actions = GetActionIdCollectionOfSameTime(i, sequenceTableRow.TeamId, teamworkDataSet);
                    toReturn.Add(action.Time, actions);
                }
            }

            return toReturn;
        }

        private void PopulateDataTable(DataTable dataTable, Dictionary<double, List<int>> timeActionData, FeatureDataSet featureDataSet, MultipleFileManager teamworkDataSet,
            WorkspaceDataSet.SequenceBehaviorTableRow behaviorTableRow, WorkspaceDataSet.SequenceTableRow sequenceTableRow,
            Dictionary<string, List<string>> possibleValues
           )
        {
            foreach (double time in timeActionData.Keys)
            {
                List<int> actionIds = timeActionData[time];

                // Builds one row per timestamp. Spaces are removed from the behavior name so it
                // can stand unquoted in an ARFF nominal set.
                Dictionary<string, string> keyValue = new Dictionary<string, string>();
                keyValue.Add("Behavior", behaviorTableRow.Name.Replace(" ", ""));
                keyValue.Add("SequenceId", sequenceTableRow.SequenceId.ToString());
                // The invariant culture writes "1.5" rather than "1,5", which would split the
                // comma-separated data line.
                keyValue.Add("Time", time.ToString(CultureInfo.InvariantCulture));

                foreach (int actionId in actionIds)
                {
                    // Each action's results span the inclusive id range
                    // ResultIdBegin..ResultIdEnd. The same id i indexes both the association table
                    // and the result table.
                    int resultIdBegin = featureDataSet.ActionTable[actionId].ResultIdBegin;
                    int resultIdEnd = featureDataSet.ActionTable[actionId].ResultIdEnd;
                    for (int i = resultIdBegin; i <= resultIdEnd; i++)
                    {
                        FeatureDataSet.FeatureTableRow featureTableRow = featureDataSet.ResultAssociationTable[i].FeatureTableRow;
                        FeatureDataSet.FeatureTypeTableRow featureTypeTableRow = featureTableRow.FeatureTypeTableRow;
                        FeatureDataSet.ResultTableRow resultTableRow = featureDataSet.ResultTable[i];
                        ActionDataSetRow action = teamworkDataSet.Get(actionId);

                        Features.Feature.FeatureTypes featureType = (Features.Feature.FeatureTypes)featureTypeTableRow.FeatureTypeId;
                        // Example: agent 3, an Individual feature named Speed and result key "x"
                        // give the column "AgentId_3_Individual_Speed_x".
                        string columnName = "AgentId_" + action.Agent.Id + "_" + featureType.ToString() + "_" + featureTableRow.Name;
                        // Keys can hold agent names; a space would split the ARFF attribute line.
                        string columnNameWithKey = columnName + "_" + resultTableRow.Key.Replace(" ", "");
                        // On a duplicate column name within one row, the first value is kept, and
                        // the later one is only reported on the console.
                        try
                        {
                            keyValue.Add(columnNameWithKey, resultTableRow.Value);
                        }
                        catch (ArgumentException)
                        {
                            Console.WriteLine("Argument exception, columname was" + columnNameWithKey);
                        }
                    }
                }

                PopulateDataTable(
                    dataTable, 
                    keyValue, 
                    possibleValues
                    );
            }
        }

        /// <summary>
        /// Adds one row to the table from column/value pairs and records each value in
        /// possibleValues for the ARFF headers.
        /// </summary>
        private void PopulateDataTable(DataTable dataTable, Dictionary<string, string> keyValue,
            Dictionary<string, List<string>> possibleValues

            )
        { 
            foreach (string keyValueKey in keyValue.Keys)
            {
                    // Columns are created on first sight, with the default string type, which the
                    // later (string) casts in the exporters rely on.
                    if (!dataTable.Columns.Contains(keyValueKey))
                    {
                        dataTable.Columns.Add(keyValueKey);
                    }
            }

            
            DataRow dataRow = dataTable.NewRow();
            foreach (string keyValueKey in keyValue.Keys)
            {
                dataRow[keyValueKey] = keyValue[keyValueKey];

                // Every key gets a list holding at least its current value. ExportToARFF relies on
                // this when it reads values[0].
                if (!possibleValues.ContainsKey(keyValueKey))
                {
                    possibleValues.Add(keyValueKey, new List<string>());
                }
                List<string> toSetValues = possibleValues[keyValueKey];
                if (!toSetValues.Contains(keyValue[keyValueKey]))
                {
                    toSetValues.Add(keyValue[keyValueKey]);
                }
            }
            dataTable.Rows.Add(dataRow);
        }

        /// <summary>
        /// Writes a reduced ARFF with only the Behavior and SequenceId attributes and one data line
        /// per distinct sequence id.
        /// </summary>
        private void ExportSequenceInfoToARFF(Dictionary<string, List<string>> possibleValues, DataTable dataTable, string outfile)
        {
            FileInfo fileInfo = new FileInfo(outfile);

            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }

            StreamWriter sw = fileInfo.CreateText();
            sw.NewLine = "\n";
            // The relation name carries the current tick count, so each run writes a different
            // name.
            sw.WriteLine("@relation TSE_Ticks_" + DateTime.Now.Ticks);

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // Behavior is written as a nominal set of every seen behavior. SequenceId is
                // written as numeric.
                if (dataTable.Columns[i].ColumnName.CompareTo("Behavior") == 0
                    || dataTable.Columns[i].ColumnName.CompareTo("SequenceId") == 0)
                {
                    sw.Write("@attribute " + dataTable.Columns[i].ColumnName + " ");

                    if (dataTable.Columns[i].ColumnName.CompareTo("Behavior") == 0)
                    {
                        List<string> values = possibleValues[dataTable.Columns[i].ColumnName];
                        sw.Write("{");
                        for (int j = 0; j < values.Count; j++)
                        {
                            sw.Write(values[j]);
                            if (j < values.Count - 1)
                            {
                                sw.Write(",");
                            }
                        }
                        sw.WriteLine("}");
                        
                    }
                    else{
                        sw.WriteLine("numeric");
                    }
                }

                
            }

            sw.WriteLine("");
            sw.WriteLine("");
            // Sequence ids already written. Only the first row of each sequence produces a line,
            // and its behavior is the one used.
            List<string> seqIdsWrote = new List<string>();

            sw.WriteLine("@data");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                
                    DataRow dataRow = dataTable.Rows[i];
                    string behavior = "NA";
                    string seqId = "NA";
                

                    if (!dataRow.IsNull(dataTable.Columns["Behavior"]))
                    {
                        behavior = (string)dataRow[dataTable.Columns["Behavior"]];
                    }
                    if (!dataRow.IsNull(dataTable.Columns["SequenceId"]))
                    {
                        seqId = (string)dataRow[dataTable.Columns["SequenceId"]];
                    }

                    // Example: rows (Pass,4), (Pass,4), (Shot,7) produce the lines "Pass,4" and
                    // "Shot,7".
                    if (!seqIdsWrote.Contains(seqId))
                    {
                        seqIdsWrote.Add(seqId); 
                        sw.Write(behavior);
                        sw.Write(",");
                        sw.Write(seqId);
                        sw.WriteLine("");
                    }
                
            }

            sw.Close();
        }

        /// <summary>
        /// Writes every table column as an ARFF attribute, then every row as a comma-separated data
        /// line, with null cells as NA.
        /// </summary>
        private void ExportToARFF(Dictionary<string, List<string>> possibleValues, DataTable dataTable, string outfile)
        {
            FileInfo fileInfo = new FileInfo(outfile);

            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }

            StreamWriter sw = fileInfo.CreateText();
            sw.NewLine = "\n";
            sw.WriteLine("@relation TSE_Ticks_" + DateTime.Now.Ticks);

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                sw.Write("@attribute " + dataTable.Columns[i].ColumnName + " ");

                // Only the first recorded value decides the attribute type. Example: ["1.5","2"]
                // gives numeric, and ["Pass","Shot"] gives {Pass,Shot}. Time and SequenceId
                // therefore come out numeric.
                List<string> values = possibleValues[dataTable.Columns[i].ColumnName];
                double result = 0.0;
                // values[0] always exists, because every column is created together with at least
                // one value. Numbers are written in the invariant culture, so they are read in it.
                if (!Double.TryParse(values[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
                {
                    sw.Write("{");
                    for (int j = 0; j < values.Count; j++)
                    {
                        sw.Write(values[j]);
                        if (j < values.Count - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.WriteLine("}");
                }
                else
                {
                    sw.WriteLine("numeric");
                }
            }

            sw.WriteLine("");
            sw.WriteLine("");

            sw.WriteLine("@data");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    string value = "NA";
                    if (!dataRow.IsNull(dataTable.Columns[j]))
                    {
                        value = (string)dataRow[dataTable.Columns[j]];
                    }
                    sw.Write(value);

                    if (j < dataTable.Columns.Count - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.WriteLine("");
            }

            sw.Close();
        }        

        /// <summary>
        /// Writes the table in a space-separated layout. Every column is declared as "name
        /// symbolic" on one line, and null cells become NA.
        /// </summary>
        private void ExportToJavaDb(DataTable dataTable, string outfile)
        {
            FileInfo fileInfo = new FileInfo(outfile);

            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }

            StreamWriter sw = fileInfo.CreateText();
            sw.NewLine = "\n";
            sw.WriteLine(";--++ This is javadb type file");
            sw.WriteLine(";; Description : -");
            // The third line is the file name without its extension, so "out.db" gives "out".
            sw.WriteLine(fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length));

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                sw.Write(dataTable.Columns[i].ColumnName + " symbolic");
                if (i < dataTable.Columns.Count - 1)
                {
                    sw.Write(" ");
                }
            }
            sw.WriteLine("");

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.Rows[i];
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    string value = "NA";
                    if (!dataRow.IsNull(dataTable.Columns[j]))
                    {
                        value = (string)dataRow[dataTable.Columns[j]];
                    }
                    sw.Write(value);

                    if (j < dataTable.Columns.Count - 1)
                    {
                        sw.Write(" ");
                    }
                }
                sw.WriteLine("");
            }

            sw.Close();
        }

        /// <summary>
        /// Returns the ids with the same time as actionId in ascending order. The given id is
        /// always included, but neighbours only when on teamId. The list is empty if actionId is
        /// not found.
        /// </summary>
        private List<int> GetActionIdCollectionOfSameTime(int actionId, int teamId, MultipleFileManager teamworkDataSet)
        {
            List<int> toReturn = new List<int>();
            
            ActionDataSetRow current = teamworkDataSet.Get(actionId);
            if (current != null)
            {
                TrackTime(toReturn, current, teamId, -1, teamworkDataSet);
                // The backward scan adds ids in descending order, and reversing it keeps the
                // result ascending. Example: ids 5, 6 and 7 share a time and actionId is 6. The
                // backward scan gives [5], adding 6 gives [5,6], and the forward scan gives
                // [5,6,7].
                toReturn.Reverse();
                toReturn.Add(actionId);
                TrackTime(toReturn, current, teamId, +1, teamworkDataSet);
            }
            return toReturn;
        }

        /// <summary>
        /// Appends the ids of adjacent rows in one direction whose time equals startRow's. Only the
        /// sign of direction matters, so -5 walks like -1.
        /// </summary>
        private void TrackTime(List<int> actionIdList, ActionDataSetRow startRow, int teamId, int direction, MultipleFileManager teamworkDataSet)
        {
            ActionDataSetRow next = null;
            double time = startRow.Time;
            int nextId = startRow.ActionId + Math.Sign(direction);
            next = teamworkDataSet.Get(nextId);
            // The walk stops at the first missing row or the first differing time, which is
            // compared with exact double equality. Same-time rows of other teams are passed over
            // without stopping the walk.
            while (next != null && time == next.Time)
            {
                bool isTeam = false;
                foreach (Identifier id in next.Teams)
                {
                    if (id.Id == teamId)
                    {
                        isTeam = true;
                        break;
                    }
                }

                if (isTeam)
                {
                    actionIdList.Add(nextId);
                }

                nextId = nextId + Math.Sign(direction);
                next = teamworkDataSet.Get(nextId);
            }

        }
    }

}
