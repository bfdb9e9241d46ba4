using System.Data.Odbc;
using WarfareDatasetLib;
using WarfareDatasetLib.MoutDataSetTableAdapters;

namespace TeamworkDataSetLib.Import
{
    /// <summary>
    /// Reads the Event table of a MOUT Access database (*.mdb) through EventTableAdapter over
    /// ODBC; the connection string is the MoutDatabaseConnection setting followed by the path.
    /// </summary>
    public class ImportMoutDatabase : ImportHouchinMout
    {
        public ImportMoutDatabase(string path)
            : base(path)
        {
        }

        protected virtual string ConnectionString
        {
            get { return WarfareDatasetLib.Properties.Settings.Default.MoutDatabaseConnection + m_Path; }
        }

        protected override void ReadEvents(MoutDataSet moutDataSet)
        {
            EventTableAdapter adapter = new EventTableAdapter();
            adapter.Connection = new OdbcConnection(ConnectionString);
            adapter.Fill(moutDataSet.Event);
        }

    } // end of class ImportMoutDatabase
} // end of namespace TeamworkDataSetLib.Import
