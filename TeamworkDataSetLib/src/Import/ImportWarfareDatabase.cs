namespace TeamworkDataSetLib.Import
{
    /// <summary>
    /// Reads the Event table of a Warfare SQL Server database (*.mdf) like ImportMoutDatabase;
    /// the connection string is the WarfareDatabaseConnection setting followed by the path.
    /// </summary>
    public class ImportWarfareDatabase : ImportMoutDatabase
    {
        public ImportWarfareDatabase(string path)
            : base(path)
        {
        }

        protected override string ConnectionString
        {
            get { return WarfareDatasetLib.Properties.Settings.Default.WarfareDatabaseConnection + m_Path; }
        }

    } // end of class ImportWarfareDatabase
} // end of namespace TeamworkDataSetLib.Import
