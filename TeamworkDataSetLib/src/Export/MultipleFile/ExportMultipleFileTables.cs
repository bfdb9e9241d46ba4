/*
 * Merges all listed action files into one action set, then writes each table of that set, followed
 * by each table of the agent set, as <TableName>.xml in the export directory. The agent tables are
 * written second, so one that shares a name with an action table replaces that file.
 */
using TeamworkDataSetLib.Import;
using TeamworkDataSetLib.Hybrid;
using System.Data;

namespace TeamworkDataSetLib.Export.MultipleFile
{
    public class ExportMultipleFileTables : ExportMultipleFileList
    {
        public ExportMultipleFileTables(AgentDataSet agentDataSet, MultipleFileList dataSetFiles, string file)
            : base(agentDataSet, dataSetFiles, file)
        {
        }

        public override void WriteDataSet()
        {
            Merge();

            WriteTables(m_DataSet.ActionDataSet);
            WriteTables(m_DataSet.AgentDataSet);
        }

        private void WriteTables(DataSet dataSet)
        {
            DataTable dataTable;
            for (int index = 0; index < dataSet.Tables.Count; index++)
            {
                dataTable = dataSet.Tables[index];
                dataTable.WriteXml(m_DirectoryInfo.FullName + "\\" + dataTable.TableName + ".xml");
            }
        }

    } // end of class ExportMultipleFileTables
} // end of namespace TeamworkDataSetLib.Export.MultipleFile
