using System.Data;
using System.IO;

namespace TeamworkDataSetLib.Import
{
    /// <summary>
    /// Reads what ExportTables writes: one "TableName.xml" per table of the action and agent data,
    /// in the folder named after the chosen file.
    /// </summary>
    public class ImportTables : ImportDataSet
    {
        public ImportTables(string path)
            : base(path)
        {
        }

        protected override void LoadDataSet()
        {
            TeamworkDataSet teamworkDataSet = new TeamworkDataSet();
            ReadTables(teamworkDataSet.ActionDataSet);
            ReadTables(teamworkDataSet.AgentDataSet);
            for (int index = 0; index < teamworkDataSet.ActionDataSet.ActionTable.Rows.Count; index++)
            {
                AddActionDataSetRow(teamworkDataSet.Get(teamworkDataSet.ActionDataSet.ActionTable[index]));
            }
        }

        /// <summary>
        /// Constraints are checked once all tables are in, since a child table's file can be
        /// read before its parent's; a missing file leaves its table empty.
        /// </summary>
        private void ReadTables(DataSet dataSet)
        {
            dataSet.EnforceConstraints = false;
            foreach (DataTable dataTable in dataSet.Tables)
            {
                FileInfo file = new FileInfo(m_DirectoryInfo.FullName + "\\" + dataTable.TableName + ".xml");
                if (file.Exists)
                {
                    dataTable.ReadXml(file.FullName);
                }
            }
            dataSet.EnforceConstraints = true;
        }

    } // end of class ImportTables
} // end of namespace TeamworkDataSetLib.Import
