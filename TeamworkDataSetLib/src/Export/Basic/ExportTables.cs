/*
 * Writes each table of the action data set, then each table of the agent data set, to its own XML
 * file named after the table, inside the directory kept by the base class.
 */
using System.Data;

namespace TeamworkDataSetLib.Export.Basic {
    public class ExportTables : ExportDataSet {

        public ExportTables( TeamworkDataSet dataSet, string path ) : base( dataSet, path ) {
        }

        public override void WriteDataSet() {
            //Schreibe alle Tabellen des Action DataSet
            writeTables( m_DataSet.ActionDataSet );
            //Schreibe alle Tabellen des Agent DataSet
            writeTables( m_DataSet.AgentDataSet );
        }

        private void writeTables( DataSet dataSet ) {
            for ( int i = 0; i < dataSet.Tables.Count; i++) {
                DataTable table = dataSet.Tables[i];
                // The file name is only the table name, so a name found in both data sets maps to
                // one file, and the agent table, written later, replaces it.
                table.WriteXml( m_DirectoryInfo.FullName + "\\" + table.TableName + ".xml" );
            }
        }
    }
}
