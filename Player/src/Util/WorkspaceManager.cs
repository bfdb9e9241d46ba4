/*
 * Manages a workspace on disk. It creates, opens, saves and deletes the workspace's files and its
 * data folder, and it runs data import and export. Row 0 of WorkspaceTable holds the name, path
 * and data path, and every path property is derived from that row, so they only work after
 * CreateWorkspace or OpenWorkspace. Import and export each take two steps: a Set...Parameters call
 * stores a path and a format, and ImportData or ExportData later uses them. Create and open raise
 * OnOpenWorkspace, import raises OnImportOk and export raises OnExportOk when they finish.
 */
using System;
using System.IO;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Export;
using TeamworkDataSetLib.Import;
using EnvironmentDataSetLib;
using WorkspaceDataSetLib;
using TeamworkDataSetLib.Hybrid;

namespace Player.Util
{
    public class WorkspaceManager
    {
        #region Public Members
        public WorkspaceDataSet WorkspaceDataSet { get { return m_WorkspaceDataSet; } }
        public EnvironmentDataSet EnvironmentDataSet { get { return m_EnvironmentDataSet; } }
        /// <summary>
        /// Raised at the end of ImportData with true only when an importer matched the stored
        /// format.
        /// </summary>
        public event ImportOk OnImportOk;
        public event WorkspaceOpened OnOpenWorkspace;
        public event ExportOk OnExportOk;
        /// <summary>
        /// Assigned from outside. SaveWorkspace writes the agent file only while this is set. The
        /// file-list GetExportBase reads its DataSet, so it must be set before ExportData.
        /// </summary>
        public MultipleFileManager DataManager
        {
            get { return m_DataManager; }
            set { m_DataManager = value; }
        }
        #endregion Public Members

        #region Private Members
        private WorkspaceDataSet m_WorkspaceDataSet;
        private EnvironmentDataSet m_EnvironmentDataSet;
        private string m_ImportDataPath;
        private ImportBase.ImportDataFormat m_ImportDataFormat;
        /// <summary>
        /// Passed to MultipleFileExport on every import as its rows-per-file count.
        /// </summary>
        private static int RowsPerFile = 5000;
        private string m_ExportDataPath;
        private ExportBase.ExportDataFormat m_ExportDataFormat;
        private MultipleFileManager m_DataManager;
        #endregion Private Members

        #region Public Delegates
        public delegate void ExportOk();
        public delegate void ImportOk(bool success);
        public delegate void WorkspaceOpened();
        #endregion Public Delegates

        #region Constructor
        /// <summary>
        /// Both datasets start null, so Name, Path, DataPath and SaveWorkspace throw until a
        /// workspace is created or opened.
        /// </summary>
        public WorkspaceManager()
        {
            m_WorkspaceDataSet = null;
            m_EnvironmentDataSet = null;
        }
        #endregion Constructor

        #region Public Methods and Properties

        public string Name
        {
            get { return m_WorkspaceDataSet.WorkspaceTable[0].Name; }
        }
        public string FullName
        {
            get 
            {
                string workspaceExtension = Player.Properties.Settings.Default.WorkspaceFileExtension;
                // Example: Path "C:\W\proj", Name "proj" and the default ".ndm" give
                // "C:\W\proj\proj.ndm".
                return this.Path + "\\" + this.Name + workspaceExtension;
            }
        }
        public string Path
        {
            get { return m_WorkspaceDataSet.WorkspaceTable[0].Path; }
        }
        public string DataPath
        {
            get { return m_WorkspaceDataSet.WorkspaceTable[0].DataPath; }
        }
        public string AgentDataSetPath
        {
            get
            {
                string agentExtension = Player.Properties.Settings.Default.AgentFileExtension;
                // This is the same file SaveWorkspace writes the agent data to, and the file
                // ImportData hands to MultipleFileExport.
                return this.Path + "\\" + this.Name + agentExtension;
            }
        }
        public string FeatureDataSetFile
        {
            get
            {
                string featureExtension = Player.Properties.Settings.Default.FeatureFileExtension;
                // Only built here; SaveWorkspace does not write this file, but
                // DeleteWorkspaceFiles removes it.
                return this.Path + "\\" + this.Name + featureExtension;
            }
        }

        /// <summary>
        /// Creates a new workspace
        /// </summary>
        public void CreateWorkspace(string file)
        {
            FileInfo fileInfo = new FileInfo(file);
            // The file name without its extension becomes the workspace name. Example:
            // "C:\W\proj.ndm" gives name "proj" and, for a new file, path "C:\W\proj", a new
            // folder named after the workspace.
            string name = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
            string path = fileInfo.Directory.FullName + "\\" + name;

            // note: check if we are trying to create in a directory that already contains a workspace file
            if (fileInfo.Exists)
            {
                // When the chosen file already exists, the workspace stays in that file's own
                // folder instead of a new subfolder.
                path = fileInfo.Directory.FullName;
                // Only the earlier workspace's own files and data folder are removed; other files
                // in the folder stay.
                DeleteWorkspaceFiles(path, name);
            }

            // With the default setting this is "<path>\Data", for example "C:\W\proj\Data".
            string dataRoot = path + "\\" + Player.Properties.Settings.Default.DataDirectory;

            // create directories
            FileSystemManager.CreateDirectory(path);
            FileSystemManager.CreateDirectory(dataRoot);
            
            // create workspace dataset and add new workspace row
            m_WorkspaceDataSet = new WorkspaceDataSet();
            // This is the only workspace row, so it is index 0, the row that every path property
            // reads.
            m_WorkspaceDataSet.WorkspaceTable.AddWorkspaceTableRow(name, path, dataRoot);
            // The settings row FormWorkspace reads as AgentTable[0] (trace length of the agents, 30 by default).
            WorkspaceDataSet.AgentTableRow agentTableRow = m_WorkspaceDataSet.AgentTable.NewAgentTableRow();
            m_WorkspaceDataSet.AgentTable.AddAgentTableRow(agentTableRow);
            
            // create environment dataset
            m_EnvironmentDataSet= new EnvironmentDataSet();

            // save it all
            SaveWorkspace();

            // Raised only after the new files have been written by SaveWorkspace.
            if (OnOpenWorkspace != null)
            {
                OnOpenWorkspace();
            }
        }

        public void DeleteWorkspaceFiles(string path, string name)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Deletes name+extension in path for all four configured extensions. File.Delete does
            // not throw for a file that is not there, so a partial workspace can still be cleared.
            foreach (string extension in new string[] { settings.WorkspaceFileExtension, settings.EnvironmentFileExtension, settings.AgentFileExtension, settings.FeatureFileExtension })
            {
                File.Delete(path + "\\" + name + extension);
            }
            // erase directory
            DirectoryInfo pathDirInfo = new DirectoryInfo(path + "\\" + settings.DataDirectory);
            FileSystemManager.DeleteDirectory(pathDirInfo);
        }
        public void DeleteWorkspaceDataFiles()
        {
            // erase directory
            FileSystemManager.DeleteDirectory(new DirectoryInfo(DataPath));
            FileSystemManager.CreateDirectory(DataPath);
        }

        public void OpenWorkspace(string file)
        {
            // --Open Workspace Dataset--
            m_WorkspaceDataSet = new WorkspaceDataSet();
            // The XML must hold at least one WorkspaceTable row, or the writes to index 0 below
            // throw.
            m_WorkspaceDataSet.ReadXml(file);
            FileInfo fileInfo = new FileInfo(file);
            string name = fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length);
            string path = fileInfo.Directory.FullName;
            string dataPath = path + "\\" + Player.Properties.Settings.Default.DataDirectory;
            // Name, Path and DataPath are replaced with values taken from where the file really
            // is, so a workspace that was moved or renamed gets correct paths. Example: opening
            // "D:\X\demo.ndm" sets Name "demo", Path "D:\X" and DataPath "D:\X\Data".
            m_WorkspaceDataSet.WorkspaceTable[0].Name = name;
            m_WorkspaceDataSet.WorkspaceTable[0].Path = path;
            m_WorkspaceDataSet.WorkspaceTable[0].DataPath = dataPath;

            // --Open Environment Dataset--
            m_EnvironmentDataSet = new EnvironmentDataSet();

            // open file
            string environmentExtension = Player.Properties.Settings.Default.EnvironmentFileExtension;
            string environmentFile = path + "\\" + name + environmentExtension;
            FileInfo environmentFileInfo = new FileInfo(environmentFile);
            // A missing environment file leaves an empty environment dataset instead of an error.
            if (environmentFileInfo.Exists)
            {
                m_EnvironmentDataSet.ReadXml(environmentFileInfo.FullName);
            }
            if (OnOpenWorkspace != null)
            {
                OnOpenWorkspace();
            }
        }

        public void SaveWorkspace()
        {
            // Writes the workspace and environment XML next to each other under Path. Both
            // datasets must be non-null, so call this only after create or open. The agent file is
            // written only when DataManager is set.
            string workspaceExtension = Properties.Settings.Default.WorkspaceFileExtension;
            string environmentExtension = Properties.Settings.Default.EnvironmentFileExtension;
            string agentExtension = Properties.Settings.Default.AgentFileExtension;
            string workspaceFile = Path + "\\" + Name + workspaceExtension;
            string environmentFile = Path + "\\" + Name + environmentExtension;
            string agentFile = Path + "\\" + Name + agentExtension;
            
            m_WorkspaceDataSet.WriteXml(workspaceFile);
            m_EnvironmentDataSet.WriteXml(environmentFile);
            if (m_DataManager != null)
            {
                m_DataManager.DataSet.AgentDataSet.WriteXml(agentFile);
            }

        }

        public void SetExportDataParameters(string exportDataPath, ExportBase.ExportDataFormat format)
        {
            m_ExportDataPath = exportDataPath;
            m_ExportDataFormat = format;
        }

        /// <summary>
        /// Picks the multiple-file exporter for the format and gives it the agent dataset, the file
        /// list and the path stored by SetExportDataParameters. An empty file list or a format with
        /// no match returns null.
        /// </summary>
        public ExportBase GetExportBase(ExportBase.ExportDataFormat format, MultipleFileList files)
        {
            ExportBase exporter = null;
            if (files.Length > 0)
            {
                if (format == ExportBase.ExportDataFormat.ActionDataSet)
                {
                    exporter = new TeamworkDataSetLib.Export.MultipleFile.ExportMultipleFileDataSet(DataManager.DataSet.AgentDataSet, files, m_ExportDataPath);
                }
                else if (format == ExportBase.ExportDataFormat.ActionDataSetTables)
                {
                    exporter = new TeamworkDataSetLib.Export.MultipleFile.ExportMultipleFileTables(DataManager.DataSet.AgentDataSet, files, m_ExportDataPath);
                }
                else if (format == ExportBase.ExportDataFormat.FFM)
                {
                    exporter = new TeamworkDataSetLib.Export.MultipleFile.ExportMultipleFileFFM(DataManager.DataSet.AgentDataSet, files, m_ExportDataPath);
                }
                else if (format == ExportBase.ExportDataFormat.ExportTabular)
                {
                    exporter = new TeamworkDataSetLib.Export.MultipleFile.ExportMultipleFileTabular(DataManager.DataSet.AgentDataSet, files, m_ExportDataPath);
                }
                else if (format == ExportBase.ExportDataFormat.ExportTabularAgent)
                {
                    exporter = new TeamworkDataSetLib.Export.MultipleFile.ExportMultipleFileTabularAgent(DataManager.DataSet.AgentDataSet, files, m_ExportDataPath);
                }
            }
            return exporter;
        }

        public ExportBase GetExportBase(ExportBase.ExportDataFormat format, TeamworkDataSet dataset)
        {
            // Uses the export path stored by SetExportDataParameters as the output path.
            return this.GetExportBase(format, dataset, m_ExportDataPath);
        }

        public ExportBase GetExportBase(ExportBase.ExportDataFormat format, TeamworkDataSet dataset, string outputPath)
        {
            // A null dataset or a format with no match returns null. Otherwise the matching basic
            // exporter writes the single dataset to outputPath.
            ExportBase exporter = null;
            if (dataset != null)
            {
                if (format == ExportBase.ExportDataFormat.ActionDataSet)
                {
                    exporter = new TeamworkDataSetLib.Export.Basic.ExportDataSet(dataset, outputPath);
                }
                else if (format == ExportBase.ExportDataFormat.ActionDataSetTables)
                {
                    exporter = new TeamworkDataSetLib.Export.Basic.ExportTables(dataset, outputPath);
                }
                else if (format == ExportBase.ExportDataFormat.FFM)
                {
                    exporter = new TeamworkDataSetLib.Export.Basic.ExportFFM(dataset, outputPath);
                }
                else if (format == ExportBase.ExportDataFormat.ExportTabular)
                {
                    exporter = new TeamworkDataSetLib.Export.Basic.ExportTabular(dataset, outputPath);
                }
                else if (format == ExportBase.ExportDataFormat.ExportTabularAgent)
                {
                    exporter = new TeamworkDataSetLib.Export.Basic.ExportTabularAgent(dataset, outputPath);
                }
            }
            return exporter;
        }

        public void ExportData()
        {
            // Lists the files found in the workspace's data folder and builds an exporter for the
            // stored format.
            MultipleFileList dataFiles = new MultipleFileList(this.DataPath);
            ExportBase dataWriter = GetExportBase(m_ExportDataFormat, dataFiles);
            if (dataWriter != null)
            {
                dataWriter.WriteDataSet();
            }
            // Raised even when no exporter was built and nothing was written.
            if (OnExportOk != null)
            {
                OnExportOk();
            }
        }

        public void SetImportDataParameters(string importDataPath, ImportBase.ImportDataFormat format)
        {
            m_ImportDataPath = importDataPath;
            m_ImportDataFormat = format;
        }

        public void ImportData()
        {
            bool success = false;

            // erase the previous data files
            DeleteWorkspaceDataFiles();

            ImportBase importer = null;
            if (m_ImportDataFormat == ImportBase.ImportDataFormat.ActionDataSet)
            {
                importer = new TeamworkDataSetLib.Import.ImportDataSet(m_ImportDataPath);
            }
            else if (m_ImportDataFormat == ImportBase.ImportDataFormat.ActionDataSetTables)
            {
                importer = new TeamworkDataSetLib.Import.ImportTables(m_ImportDataPath);
            }
            else if (m_ImportDataFormat == ImportBase.ImportDataFormat.RaltetroMout)
            {
                importer = new TeamworkDataSetLib.Import.ImportHouchinMout(m_ImportDataPath);
            }
            else if (m_ImportDataFormat == ImportBase.ImportDataFormat.WarfareDatabase)
            {
                importer = new TeamworkDataSetLib.Import.ImportWarfareDatabase(m_ImportDataPath);
            }
            else if (m_ImportDataFormat == ImportBase.ImportDataFormat.MoutDatabase)
            {
                importer = new TeamworkDataSetLib.Import.ImportMoutDatabase(m_ImportDataPath);
            }
            else if (m_ImportDataFormat == ImportBase.ImportDataFormat.FFM)
            {
                importer = new TeamworkDataSetLib.Import.ImportFFM(m_ImportDataPath);
            }

            if (importer != null)
            {
                // Gets the importer, the 5000-row count, the agent dataset file and the data
                // folder. success becomes true once this constructor returns without an exception.
                MultipleFileExport export = new MultipleFileExport(importer, WorkspaceManager.RowsPerFile, this.AgentDataSetPath, this.DataPath);
                success = true;
            }
            // Raised with false when no importer matched the stored format.
            if (OnImportOk != null)
            {
                OnImportOk(success);
            }
        }
        #endregion Public Methods and Properties
    }
}
