namespace WarfareDatasetLib.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Driver={Microsoft Access Driver (*.mdb)};Dbq=Mout.mdb")]
        public string MoutConnectionString {
            get {
                return ((string)(this["MoutConnectionString"]));
            }
        }
        
        /// <summary>
        /// The ODBC connection string of a MOUT Access database (*.mdb) up to its path, which follows it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Driver={Microsoft Access Driver (*.mdb)};Dbq=")]
        public string MoutDatabaseConnection {
            get {
                return ((string)(this["MoutDatabaseConnection"]));
            }
        }
        
        /// <summary>
        /// The ODBC connection string of a Warfare SQL Server database (*.mdf) up to its path, which follows it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Driver={SQL Server};Server=.\\SQLEXPRESS;Trusted_Connection=Yes;AttachDbFilename=")]
        public string WarfareDatabaseConnection {
            get {
                return ((string)(this["WarfareDatabaseConnection"]));
            }
        }
    }
}
