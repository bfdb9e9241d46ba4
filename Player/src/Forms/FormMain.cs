/*
 * Runs a File menu that creates, opens, saves, imports into, exports from and configures
 * workspaces. New and Open each build a fresh FormWorkspace and prepare its workspace manager from
 * the chosen file. They then show it as a maximized MDI child. Save, Import, Export and Settings
 * act on the workspace window in front and do nothing when there is none.
 */
using System;
using System.Windows.Forms;

using TeamworkDataSetLib.Import;
using TeamworkDataSetLib.Export;

namespace Player.Forms
{
    /// <summary>
    /// The MDI parent: each workspace opens in its own FormWorkspace inside it.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;

        public FormMain()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile});
            this.menuStripMain.Name = "menuStripMain";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNew,
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemSave,
            new System.Windows.Forms.ToolStripSeparator(),
            this.toolStripMenuItemImport,
            this.toolStripMenuItemExport,
            new System.Windows.Forms.ToolStripSeparator(),
            this.toolStripMenuItemSettings,
            new System.Windows.Forms.ToolStripSeparator(),
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Text = "&File";
            this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
            this.toolStripMenuItemNew.Text = "&New Workspace...";
            this.toolStripMenuItemNew.Click += new System.EventHandler(this.toolStripMenuItemNew_Click);
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Text = "&Open Workspace...";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            this.toolStripMenuItemSave.Text = "&Save Workspace";
            this.toolStripMenuItemSave.Click += new System.EventHandler(this.toolStripMenuItemSave_Click);
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.Text = "&Import...";
            this.toolStripMenuItemImport.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Text = "&Export...";
            this.toolStripMenuItemExport.Click += new System.EventHandler(this.toolStripMenuItemExport_Click);
            this.toolStripMenuItemSettings.Name = "toolStripMenuItemSettings";
            this.toolStripMenuItemSettings.Text = "Workspace Se&ttings...";
            this.toolStripMenuItemSettings.Click += new System.EventHandler(this.toolStripMenuItemSettings_Click);
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Text = "E&xit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.menuStripMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "Player";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The workspace window in front, or null when none is open.
        /// </summary>
        private FormWorkspace ActiveWorkspace
        {
            // The as-cast turns both a missing child and a child of another form type into null,
            // which the Save, Import, Export and Settings handlers check first.
            get { return this.ActiveMdiChild as FormWorkspace; }
        }

        /// <summary>
        /// Shows a workspace window; its Load needs the workspace created or opened before.
        /// </summary>
        private void ShowWorkspace(FormWorkspace formWorkspace)
        {
            // The title reads the manager's Name, so the caller must run CreateWorkspace or
            // OpenWorkspace before this.
            formWorkspace.Text = "Workspace: " + formWorkspace.WorkspaceManager.Name;
            // MdiParent is set before Show so that the window opens inside this container and not
            // as a separate top-level form.
            formWorkspace.MdiParent = this;
            formWorkspace.WindowState = FormWindowState.Maximized;
            formWorkspace.Show();
        }

        private void toolStripMenuItemNew_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "New Workspace";
            // The extension setting gets a star in front, so an extension of .wsp gives the filter
            // "Workspace|*.wsp".
            dialog.Filter = "Workspace|*" + Properties.Settings.Default.WorkspaceFileExtension;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                FormWorkspace formWorkspace = new FormWorkspace();
                // A save dialog is used because the workspace file usually does not exist yet, and
                // the dialog warns before an existing file is chosen.
                formWorkspace.WorkspaceManager.CreateWorkspace(dialog.FileName);
                ShowWorkspace(formWorkspace);
            }
        }

        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Open Workspace";
            dialog.Filter = "Workspace|*" + Properties.Settings.Default.WorkspaceFileExtension;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                FormWorkspace formWorkspace = new FormWorkspace();
                formWorkspace.WorkspaceManager.OpenWorkspace(dialog.FileName);
                ShowWorkspace(formWorkspace);
            }
        }

        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            if (ActiveWorkspace != null)
            {
                ActiveWorkspace.WorkspaceManager.SaveWorkspace();
            }
        }

        private void toolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            if (ActiveWorkspace != null)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = ImportBase.FileDialogTitle;
                dialog.Filter = ImportBase.FileDialogFilter;
                // An Action Data Set is the folder named after the file (rec.xml -> rec\agent.xml,
                // rec\action.xml), as Export writes it, so the file itself need not exist.
                dialog.CheckFileExists = false;
                // The filter entries run in the order of ImportDataFormat, so the index is the format.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ActiveWorkspace.ImportData(dialog.FileName, (ImportBase.ImportDataFormat)dialog.FilterIndex);
                }
            }
        }

        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            if (ActiveWorkspace != null)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = ExportBase.FileDialogTitle;
                dialog.Filter = ExportBase.FileDialogFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // FilterIndex counts from 1, so the cast needs the ExportDataFormat values to
                    // match the filter entries in order, counted the same way.
                    ActiveWorkspace.ExportData(dialog.FileName, (ExportBase.ExportDataFormat)dialog.FilterIndex);
                }
            }
        }

        private void toolStripMenuItemSettings_Click(object sender, EventArgs e)
        {
            if (ActiveWorkspace != null)
            {
                // The settings window comes from the active workspace and is shown modally over
                // this form.
                ActiveWorkspace.FormWorkspaceManager.ShowDialog(this);
            }
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes every open workspace child, and each of them goes
            // through its own closing events.
            Close();
        }
    }
}
