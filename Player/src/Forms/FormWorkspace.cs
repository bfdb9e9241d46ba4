/*
 * Hosts a column of data editors in tabs beside a player panel, and binds them all to the
 * TeamworkDataSet held by the WorkspaceManager's DataManager. The constructor wires import
 * completion and the agent list events. Load then creates the FormWorkspaceManager, runs
 * LoadPlayer to build the DataManager and bind the editors, and runs LoadWorkspaceDataSet to fill
 * render layer 0 with maps and load the side panels. Imports and exports run manager methods
 * through a splash screen, and a successful import reruns LoadPlayer. Each current row reported by
 * the player is pushed to the action editor, the sequence editor and the features control, while
 * the Merge button combines recorded and edited sequences, exports them and imports them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using System.IO;

using System.Timers;

using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib.Import;
using TeamworkDataSetLib.Export;
using TeamworkDataSetLib.Export.Basic;

using RenderEngineLib;
using RenderEngineLib.Tools;
using RenderEngineLib.RenderItems;


using Player.Util;
using Player.Util.RenderItems;



namespace Player.Forms
{
	/// <summary>
	/// The form keeps no table data of its own. Every table is reached through m_WorkspaceManager,
	/// whose DataManager is replaced with a new MultipleFileManager on each LoadPlayer call.
	/// </summary>
	public class FormWorkspace : System.Windows.Forms.Form
	{


        private  TeamworkDataSetLib.Controls.AgentEditControl agentEditControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAgents;
        private Player.UserControls.PlayerPanel playerPanel1;
        private TeamworkDataSetLib.Controls.AgentListView agentListView1;
        private System.Windows.Forms.TabPage tabPageBookmarks;
        private System.Windows.Forms.TabPage tabPageSequences;
        private Player.UserControls.BookmarksControlPanel bookmarksControlPanel1;
        private System.Windows.Forms.TabPage tabPageActions;
        /// <summary>
        /// Rebound in two places: from LoadPlayer, and whenever the current DataManager raises
        /// OnActionDataSetLoaded.
        /// </summary>
        private TeamworkDataSetLib.Controls.ActionEditControl actionDataSetRowEditControl1;
        private System.Windows.Forms.TabPage tabPageTeams;
        private TeamworkDataSetLib.Controls.TeamEditControl teamEditControl1;
        private System.Windows.Forms.TabPage tabPageRoles;
        private TeamworkDataSetLib.Controls.RoleEditControl roleEditControl1;
        private System.Windows.Forms.TabPage tabPageGenerator;
        /// <summary>
        /// Draws on render layer 3. Its SynchronizedDataSet is the edited half of the Merge
        /// button's combined data, and editing is switched on only while the Generator tab is
        /// selected.
        /// </summary>
        private TeamworkDataSetLib.Controls.SequenceEditControl sequenceEditControl1;
        private System.Windows.Forms.ToolStrip toolStripGenerator;
        private System.Windows.Forms.ToolStripButton toolStripButtonMerge;
        private System.Windows.Forms.TabPage tabPageEnvironment;
        /// <summary>
        /// Draws on render layer 4 and is editable only while the Environment tab is selected.
        /// </summary>
        private EnvironmentDataSetLib.Controls.ObstacleManager obstacleManager1;
        private System.Windows.Forms.TabPage tabPageFeatures;
        private TeamworkDiscretizationLib.Controls.FeaturesControl featuresControl1;
        private Player.UserControls.SequencesTeamControlPanel sequencesTeamControlPanel1;
        
        /// <summary>
        /// Created in the constructor and only assigned there. It holds the paths, the DataManager
        /// and the workspace data set, and it is handed to every side panel.
        /// </summary>
        private WorkspaceManager m_WorkspaceManager;
        /// <summary>
        /// Raises OnFormWorkspaceOk, which reloads the maps and panels but not the DataManager.
        /// </summary>
        private FormWorkspaceManager m_FormWorkspaceManager;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormWorkspace()
        {
            // Must run first, because the handlers attached below need the designer-created
            // controls to exist.
            InitializeComponent();
            
         


            m_WorkspaceManager = new WorkspaceManager();
            m_WorkspaceManager.OnImportOk += new WorkspaceManager.ImportOk(m_WorkspaceManager_OnImportOk);


            // Selecting an agent attaches the render view to it by name, and checking one toggles
            // its visibility.
            agentListView1.ListView.SelectedIndexChanged += ListView_SelectedIndexChanged;
            agentListView1.ListView.ItemChecked += new ItemCheckedEventHandler(ListView_ItemChecked);

            // Render layer 4 goes to the obstacle manager, layer 3 to the sequence editor, and
            // layer 0 is filled with maps in LoadWorkspaceDataSet.
            obstacleManager1.LoadControl(playerPanel1.RenderPanel.RenderEngine, 4);


            // The designer hides the generator toolbar, so it is shown here at runtime.
            toolStripGenerator.Visible = true;
         

        }


     




        public WorkspaceManager WorkspaceManager
        {
            // Not null after construction, since the constructor assigns it before returning.
            get { return m_WorkspaceManager; }


        }

        /// <summary>
        /// Null until the form's Load event creates it.
        /// </summary>
        public FormWorkspaceManager FormWorkspaceManager
        {
            get { return m_FormWorkspaceManager; }
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWorkspace));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAgents = new System.Windows.Forms.TabPage();
            this.agentListView1 = new TeamworkDataSetLib.Controls.AgentListView();
            this.agentEditControl1 = new TeamworkDataSetLib.Controls.AgentEditControl();
            this.tabPageActions = new System.Windows.Forms.TabPage();
            this.actionDataSetRowEditControl1 = new TeamworkDataSetLib.Controls.ActionEditControl();
            this.tabPageTeams = new System.Windows.Forms.TabPage();
            this.teamEditControl1 = new TeamworkDataSetLib.Controls.TeamEditControl();
            this.tabPageRoles = new System.Windows.Forms.TabPage();
            this.roleEditControl1 = new TeamworkDataSetLib.Controls.RoleEditControl();
            this.tabPageBookmarks = new System.Windows.Forms.TabPage();
            this.bookmarksControlPanel1 = new Player.UserControls.BookmarksControlPanel();
            this.tabPageSequences = new System.Windows.Forms.TabPage();
            this.tabPageGenerator = new System.Windows.Forms.TabPage();
            this.sequenceEditControl1 = new TeamworkDataSetLib.Controls.SequenceEditControl();
            this.toolStripGenerator = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonMerge = new System.Windows.Forms.ToolStripButton();
            this.tabPageEnvironment = new System.Windows.Forms.TabPage();
            this.obstacleManager1 = new EnvironmentDataSetLib.Controls.ObstacleManager();
            this.tabPageFeatures = new System.Windows.Forms.TabPage();
            this.featuresControl1 = new TeamworkDiscretizationLib.Controls.FeaturesControl();
            this.playerPanel1 = new Player.UserControls.PlayerPanel();
            this.sequencesTeamControlPanel1 = new Player.UserControls.SequencesTeamControlPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAgents.SuspendLayout();
            this.tabPageActions.SuspendLayout();
            this.tabPageTeams.SuspendLayout();
            this.tabPageRoles.SuspendLayout();
            this.tabPageBookmarks.SuspendLayout();
            this.tabPageSequences.SuspendLayout();
            this.tabPageGenerator.SuspendLayout();
            this.toolStripGenerator.SuspendLayout();
            this.tabPageEnvironment.SuspendLayout();
            this.tabPageFeatures.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.playerPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(813, 541);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAgents);
            this.tabControl1.Controls.Add(this.tabPageActions);
            this.tabControl1.Controls.Add(this.tabPageTeams);
            this.tabControl1.Controls.Add(this.tabPageRoles);
            this.tabControl1.Controls.Add(this.tabPageBookmarks);
            this.tabControl1.Controls.Add(this.tabPageSequences);
            this.tabControl1.Controls.Add(this.tabPageGenerator);
            this.tabControl1.Controls.Add(this.tabPageEnvironment);
            this.tabControl1.Controls.Add(this.tabPageFeatures);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(255, 541);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPageAgents
            // 
            this.tabPageAgents.Controls.Add(this.agentListView1);
            this.tabPageAgents.Controls.Add(this.agentEditControl1);
            this.tabPageAgents.Location = new System.Drawing.Point(4, 40);
            this.tabPageAgents.Name = "tabPageAgents";
            this.tabPageAgents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAgents.Size = new System.Drawing.Size(247, 497);
            this.tabPageAgents.TabIndex = 0;
            this.tabPageAgents.Text = "Agents";
            this.tabPageAgents.UseVisualStyleBackColor = true;
            // 
            // agentListView1
            // 
            this.agentListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agentListView1.Location = new System.Drawing.Point(3, 162);
            this.agentListView1.Name = "agentListView1";
            this.agentListView1.Size = new System.Drawing.Size(241, 332);
            this.agentListView1.TabIndex = 1;
            // 
            // agentEditControl1
            // 
            this.agentEditControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.agentEditControl1.Location = new System.Drawing.Point(3, 3);
            this.agentEditControl1.Name = "agentEditControl1";
            this.agentEditControl1.Size = new System.Drawing.Size(241, 159);
            this.agentEditControl1.TabIndex = 2;
            // 
            // tabPageActions
            // 
            this.tabPageActions.Controls.Add(this.actionDataSetRowEditControl1);
            this.tabPageActions.Location = new System.Drawing.Point(4, 40);
            this.tabPageActions.Name = "tabPageActions";
            this.tabPageActions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageActions.Size = new System.Drawing.Size(247, 497);
            this.tabPageActions.TabIndex = 3;
            this.tabPageActions.Text = "Actions";
            this.tabPageActions.UseVisualStyleBackColor = true;
            // 
            // actionDataSetRowEditControl1
            // 
            this.actionDataSetRowEditControl1.AutoScroll = true;
            this.actionDataSetRowEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionDataSetRowEditControl1.Location = new System.Drawing.Point(3, 3);
            this.actionDataSetRowEditControl1.Name = "actionDataSetRowEditControl1";
            this.actionDataSetRowEditControl1.Size = new System.Drawing.Size(241, 491);
            this.actionDataSetRowEditControl1.TabIndex = 0;
            // 
            // tabPageTeams
            // 
            this.tabPageTeams.Controls.Add(this.teamEditControl1);
            this.tabPageTeams.Location = new System.Drawing.Point(4, 40);
            this.tabPageTeams.Name = "tabPageTeams";
            this.tabPageTeams.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTeams.Size = new System.Drawing.Size(247, 497);
            this.tabPageTeams.TabIndex = 4;
            this.tabPageTeams.Text = "Teams";
            this.tabPageTeams.UseVisualStyleBackColor = true;
            // 
            // teamEditControl1
            // 
            this.teamEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teamEditControl1.Location = new System.Drawing.Point(3, 3);
            this.teamEditControl1.Name = "teamEditControl1";
            this.teamEditControl1.Size = new System.Drawing.Size(241, 491);
            this.teamEditControl1.TabIndex = 1;
            // 
            // tabPageRoles
            // 
            this.tabPageRoles.Controls.Add(this.roleEditControl1);
            this.tabPageRoles.Location = new System.Drawing.Point(4, 40);
            this.tabPageRoles.Name = "tabPageRoles";
            this.tabPageRoles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRoles.Size = new System.Drawing.Size(247, 497);
            this.tabPageRoles.TabIndex = 5;
            this.tabPageRoles.Text = "Roles";
            this.tabPageRoles.UseVisualStyleBackColor = true;
            // 
            // roleEditControl1
            // 
            this.roleEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roleEditControl1.Location = new System.Drawing.Point(3, 3);
            this.roleEditControl1.Name = "roleEditControl1";
            this.roleEditControl1.Size = new System.Drawing.Size(241, 491);
            this.roleEditControl1.TabIndex = 0;
            // 
            // tabPageBookmarks
            // 
            this.tabPageBookmarks.Controls.Add(this.bookmarksControlPanel1);
            this.tabPageBookmarks.Location = new System.Drawing.Point(4, 40);
            this.tabPageBookmarks.Name = "tabPageBookmarks";
            this.tabPageBookmarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBookmarks.Size = new System.Drawing.Size(247, 497);
            this.tabPageBookmarks.TabIndex = 1;
            this.tabPageBookmarks.Text = "Bookmarks";
            this.tabPageBookmarks.UseVisualStyleBackColor = true;
            // 
            // bookmarksControlPanel1
            // 
            this.bookmarksControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bookmarksControlPanel1.Location = new System.Drawing.Point(3, 3);
            this.bookmarksControlPanel1.Name = "bookmarksControlPanel1";
            this.bookmarksControlPanel1.Size = new System.Drawing.Size(241, 491);
            this.bookmarksControlPanel1.TabIndex = 0;
            // 
            // tabPageSequences
            // 
            this.tabPageSequences.Controls.Add(this.sequencesTeamControlPanel1);
            this.tabPageSequences.Location = new System.Drawing.Point(4, 40);
            this.tabPageSequences.Name = "tabPageSequences";
            this.tabPageSequences.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSequences.Size = new System.Drawing.Size(247, 497);
            this.tabPageSequences.TabIndex = 2;
            this.tabPageSequences.Text = "Sequences";
            this.tabPageSequences.UseVisualStyleBackColor = true;
            // 
            // tabPageGenerator
            // 
            this.tabPageGenerator.Controls.Add(this.sequenceEditControl1);
            this.tabPageGenerator.Controls.Add(this.toolStripGenerator);
            this.tabPageGenerator.Location = new System.Drawing.Point(4, 40);
            this.tabPageGenerator.Name = "tabPageGenerator";
            this.tabPageGenerator.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGenerator.Size = new System.Drawing.Size(247, 497);
            this.tabPageGenerator.TabIndex = 6;
            this.tabPageGenerator.Text = "Generator";
            this.tabPageGenerator.UseVisualStyleBackColor = true;
            // 
            // sequenceEditControl1
            // 
            this.sequenceEditControl1.AutoScroll = true;
            this.sequenceEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sequenceEditControl1.EditingEnabled = false;
            this.sequenceEditControl1.Location = new System.Drawing.Point(3, 3);
            this.sequenceEditControl1.Name = "sequenceEditControl1";
            this.sequenceEditControl1.Size = new System.Drawing.Size(241, 491);
            this.sequenceEditControl1.TabIndex = 0;
            // 
            // toolStripGenerator
            // 
            this.toolStripGenerator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMerge});
            this.toolStripGenerator.Location = new System.Drawing.Point(3, 3);
            this.toolStripGenerator.Name = "toolStripGenerator";
            this.toolStripGenerator.Size = new System.Drawing.Size(241, 25);
            this.toolStripGenerator.TabIndex = 1;
            this.toolStripGenerator.Text = "toolStrip1";
            this.toolStripGenerator.Visible = false;
            // 
            // toolStripButtonMerge
            // 
            this.toolStripButtonMerge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMerge.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMerge.Image")));
            this.toolStripButtonMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMerge.Name = "toolStripButtonMerge";
            this.toolStripButtonMerge.Size = new System.Drawing.Size(41, 22);
            this.toolStripButtonMerge.Text = "Merge";
            this.toolStripButtonMerge.Click += new System.EventHandler(this.toolStripButtonMerge_Click);
            // 
            // tabPageEnvironment
            // 
            this.tabPageEnvironment.Controls.Add(this.obstacleManager1);
            this.tabPageEnvironment.Location = new System.Drawing.Point(4, 40);
            this.tabPageEnvironment.Name = "tabPageEnvironment";
            this.tabPageEnvironment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEnvironment.Size = new System.Drawing.Size(247, 497);
            this.tabPageEnvironment.TabIndex = 7;
            this.tabPageEnvironment.Text = "Environment";
            this.tabPageEnvironment.UseVisualStyleBackColor = true;
            // 
            // obstacleManager1
            // 
            this.obstacleManager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obstacleManager1.EditingEnabled = false;
            this.obstacleManager1.Location = new System.Drawing.Point(3, 3);
            this.obstacleManager1.Name = "obstacleManager1";
            this.obstacleManager1.Size = new System.Drawing.Size(241, 491);
            this.obstacleManager1.TabIndex = 0;
            // 
            // tabPageFeatures
            // 
            this.tabPageFeatures.Controls.Add(this.featuresControl1);
            this.tabPageFeatures.Location = new System.Drawing.Point(4, 40);
            this.tabPageFeatures.Name = "tabPageFeatures";
            this.tabPageFeatures.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFeatures.Size = new System.Drawing.Size(247, 497);
            this.tabPageFeatures.TabIndex = 8;
            this.tabPageFeatures.Text = "Features";
            this.tabPageFeatures.UseVisualStyleBackColor = true;
            // 
            // featuresControl1
            // 
            this.featuresControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.featuresControl1.Location = new System.Drawing.Point(3, 3);
            this.featuresControl1.Name = "featuresControl1";
            this.featuresControl1.Size = new System.Drawing.Size(241, 491);
            this.featuresControl1.TabIndex = 0;
            // 
            // playerPanel1
            // 
            this.playerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerPanel1.Location = new System.Drawing.Point(0, 0);
            this.playerPanel1.Name = "playerPanel1";
            this.playerPanel1.Size = new System.Drawing.Size(554, 541);
            this.playerPanel1.TabIndex = 0;
            // 
            // sequencesTeamControlPanel1
            // 
            this.sequencesTeamControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sequencesTeamControlPanel1.Location = new System.Drawing.Point(3, 3);
            this.sequencesTeamControlPanel1.Name = "sequencesTeamControlPanel1";
            this.sequencesTeamControlPanel1.Size = new System.Drawing.Size(241, 491);
            this.sequencesTeamControlPanel1.TabIndex = 1;
            // 
            // FormWorkspace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 541);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormWorkspace";
            this.ShowInTaskbar = false;
            this.Text = "Workspace: <new>";
            this.Load += new System.EventHandler(this.FormWorkspace_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAgents.ResumeLayout(false);
            this.tabPageActions.ResumeLayout(false);
            this.tabPageTeams.ResumeLayout(false);
            this.tabPageRoles.ResumeLayout(false);
            this.tabPageBookmarks.ResumeLayout(false);
            this.tabPageSequences.ResumeLayout(false);
            this.tabPageGenerator.ResumeLayout(false);
            this.tabPageGenerator.PerformLayout();
            this.toolStripGenerator.ResumeLayout(false);
            this.toolStripGenerator.PerformLayout();
            this.tabPageEnvironment.ResumeLayout(false);
            this.tabPageFeatures.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        public void ImportData(string importDataPath, ImportBase.ImportDataFormat format)
        {
            // The parameters are stored on the manager first because the splash screen only
            // receives the ImportData method to run.
            m_WorkspaceManager.SetImportDataParameters(importDataPath, format);

            // Completion of the import is reported through OnImportOk, which is handled by
            // m_WorkspaceManager_OnImportOk.
            GeneralControlLib.Forms.FormSplashScreen.ShowSplash(this, 100, new GeneralControlLib.Forms.FormSplashScreen.SplashScreenLoader(m_WorkspaceManager.ImportData));
        }

        public void ExportData(string exportDataPath, ExportBase.ExportDataFormat format)
        {
            // The parameters are stored on the manager first because the splash screen only
            // receives the ExportData method to run.
            m_WorkspaceManager.SetExportDataParameters(exportDataPath, format);

            // No completion handler is attached for export, so nothing on the form is reloaded
            // afterwards.
            GeneralControlLib.Forms.FormSplashScreen.ShowSplash(this, 100, new GeneralControlLib.Forms.FormSplashScreen.SplashScreenLoader(m_WorkspaceManager.ExportData));
        }

        void m_WorkspaceManager_OnImportOk(bool success)
        {
            // The import runs on the splash screen's thread; the window is loaded on its own.
            if (InvokeRequired)
            {
                // Re-enters this same method on the UI thread with the same flag. The return keeps
                // the body from also running on the calling thread.
                Invoke(new WorkspaceManager.ImportOk(m_WorkspaceManager_OnImportOk), success);
                return;
            }
            // A failed import leaves the current player and bindings as they were.
            if (success)
            {
                LoadPlayer();
                // The sequences' team list is bound to the agents the import replaced.
                sequencesTeamControlPanel1.LoadSequencesControlPanel(m_WorkspaceManager, playerPanel1);
            }
        }

        private void ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {




            // Agents are matched by the list item text.
            playerPanel1.RenderPanel.SetVisibleAgent(e.Item.Text, e.Item.Checked);
            // Forces a repaint so the visibility change shows at once rather than on the next
            // redraw.
            playerPanel1.RenderPanel.Invalidate();
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged can fire with nothing selected, for example while the selection
            // is moving.
            if (agentListView1.ListView.SelectedItems.Count > 0)
            {

           


                // Only the first selected item is used; when several are selected, the others are
                // ignored.
                playerPanel1.RenderPanel.SetAttachedAgent(agentListView1.ListView.SelectedItems[0].Text);
                playerPanel1.RenderPanel.Invalidate();
            }
        }


        public void LoadPlayer()
        {
            // The file list is read from DataPath before the manager is built. Its only use is the
            // Length check that decides whether the player panel loads.
            MultipleFileList fileList = new MultipleFileList(m_WorkspaceManager.DataPath);

            m_WorkspaceManager.DataManager = new MultipleFileManager(m_WorkspaceManager.AgentDataSetPath, m_WorkspaceManager.DataPath);


            // The handler goes on the freshly created manager, so each manager carries exactly one
            // subscription from this form.
            m_WorkspaceManager.DataManager.OnActionDataSetLoaded += new MultipleFileManager.ActionDataSetLoaded(DataManager_OnActionDataSetLoaded);


            // An empty agent table gets one default agent. Its name and owner both come from its
            // own AgentId, so it owns itself.
            if (m_WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.Rows.Count == 0)
            {
                AgentDataSet.AgentTableRow  row = m_WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.NewAgentTableRow();
                // Adding an empty string turns the id into text; for example, AgentId 1 gives the
                // Name "1".
                row.Name = row.AgentId + "";
                row.Description = "";
                row.AgentOwnerId = row.AgentId;
                m_WorkspaceManager.DataManager.DataSet.AgentDataSet.AgentTable.AddAgentTableRow(row);
 
            }


            // An empty action type table gets a single "Move" type.
            if (m_WorkspaceManager.DataManager.DataSet.ActionDataSet.ActionTypeTable.Rows.Count == 0)
            {
                ActionDataSet.ActionTypeTableRow row = m_WorkspaceManager.DataManager.DataSet.ActionDataSet.ActionTypeTable.NewActionTypeTableRow();
                row.Name = "Move";
                row.Description = "";
                m_WorkspaceManager.DataManager.DataSet.ActionDataSet.ActionTypeTable.AddActionTypeTableRow(row);
            
            }





            // Every editor is rebound to the new DataSet, because the previous manager's set is no
            // longer the one being changed.
            teamEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);
            roleEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);

            agentListView1.DataBind(m_WorkspaceManager.DataManager.DataSet);
            actionDataSetRowEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);


            sequenceEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);
            agentEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);

            obstacleManager1.DataBind(m_WorkspaceManager.EnvironmentDataSet);

            featuresControl1.LoadControl(m_WorkspaceManager.FeatureDataSetFile, m_WorkspaceManager.DataManager, m_WorkspaceManager.EnvironmentDataSet);
            featuresControl1.DataBind(null);


            // Removing the handler before adding it keeps one subscription when LoadPlayer runs
            // again after each import. Removing a handler that is not attached does nothing.
            playerPanel1.OnCurrentRowChanged -= new Player.UserControls.PlayerPanel.CurrentRowChanged(playerPanel1_OnCurrentRowChanged);
            playerPanel1.OnCurrentRowChanged += new Player.UserControls.PlayerPanel.CurrentRowChanged(playerPanel1_OnCurrentRowChanged);


                // The player only loads when the data path lists files; otherwise the controls
                // stay bound to the seeded data.
                if (fileList.Length > 0)
                {
                    // The player receives the new DataManager. Its current-row changes then reach
                    // playerPanel1_OnCurrentRowChanged.
                    playerPanel1.LoadPlayer(m_WorkspaceManager.DataManager);
                }
            
        }


        /// <summary>
        /// Subscribed on each new DataManager that LoadPlayer creates.
        /// </summary>
        void DataManager_OnActionDataSetLoaded(TeamworkDataSet dataSet)
        {
            // The action editor is rebound whenever the manager reports a loaded action data set.
            actionDataSetRowEditControl1.DataBind(m_WorkspaceManager.DataManager.DataSet);
        }

        void playerPanel1_OnCurrentRowChanged(TeamworkDataSetLib.ActionDataSetRow row)
        {
            // Every new current row goes to the action editor, then the sequence editor, and
            // finally the features control for processing.
            actionDataSetRowEditControl1.SetActionDataSetRow(row);
            sequenceEditControl1.SetActionDataSetRow(row);

            featuresControl1.Process(row);
            
        }

        private void FormWorkspace_Load(object sender, EventArgs e)
        {

            // Created here rather than in the constructor, and subscribed before any loading, so
            // later workspace changes trigger a reload of the maps and panels.
            m_FormWorkspaceManager = new FormWorkspaceManager(m_WorkspaceManager);
            m_FormWorkspaceManager.OnFormWorkspaceOk += new FormWorkspaceManager.FormWorkspaceOk(m_FormWorkspaceManager_OnFormWorkspaceOk);
            


            // LoadPlayer builds DataManager before the workspace maps and panels are loaded.
            this.LoadPlayer();
            LoadWorkspaceDataSet();
          
        }

        void m_FormWorkspaceManager_OnFormWorkspaceOk()
        {
            // Only the workspace view is rebuilt here. DataManager and the editor bindings stay as
            // LoadPlayer left them.
            LoadWorkspaceDataSet();

            
        }

        /// <summary>
        /// Relies on LoadPlayer having run first, because the panels it loads work through the
        /// manager's DataManager.
        /// </summary>
        private void LoadWorkspaceDataSet()
        {


            

            // Only the first workspace agent row's TraceLength is used, so the table must hold at
            // least one row.
            Agent.SetTraceLength(m_WorkspaceManager.WorkspaceDataSet.AgentTable[0].TraceLength);
            // Render layer 0 holds the maps. It is cleared first, their bitmaps released, so
            // reloading after OnFormWorkspaceOk does not add a second copy of every map.
            foreach (Map map in playerPanel1.RenderPanel.RenderEngine.RenderItems[0])
            {
                // The foreach casts every item to Map, so layer 0 must hold only Map items or the
                // cast throws an InvalidCastException.
                map.Dispose();
            }
            playerPanel1.RenderPanel.RenderEngine.RenderItems[0].Clear();
            // Environments are added in table order, and invisible rows are skipped, so the map
            // order follows the row order of the visible environments.
            for (int i = 0; i < m_WorkspaceManager.WorkspaceDataSet.EnvironmentTable.Rows.Count; i++)
            {
                WorkspaceDataSetLib.WorkspaceDataSet.EnvironmentTableRow environmentTableRow = m_WorkspaceManager.WorkspaceDataSet.EnvironmentTable[i];
                // Each environment needs a location row with the same EnvironmentId for its
                // placement.
                WorkspaceDataSetLib.WorkspaceDataSet.LocationTableRow locationTableRow = m_WorkspaceManager.WorkspaceDataSet.LocationTable.FindByEnvironmentId(environmentTableRow.EnvironmentId);

                if (environmentTableRow.Visible)
                {
                    Bitmap bitmap = null;
                    // If the image file is missing, bitmap stays null and the map is still added
                    // with its position, yaw and size.
                    if (File.Exists(environmentTableRow.ImageFile))
                    {
                        bitmap = new Bitmap(environmentTableRow.ImageFile);
                    }
                    playerPanel1.RenderPanel.RenderEngine.RenderItems[0].Add(new Map(bitmap, new PointF(locationTableRow.PositionX, locationTableRow.PositionY), locationTableRow.Yaw, locationTableRow.Width, locationTableRow.Height));
                }
            }


            // Loaded only after layer 0 holds the current maps. The bookmarks and sequences panels
            // are then given both the manager and playerPanel1.
            playerPanel1.RenderPanel.LoadRenderPanel(m_WorkspaceManager);


        
            bookmarksControlPanel1.LoadBookmarksControlPanel(m_WorkspaceManager, playerPanel1);


            sequencesTeamControlPanel1.LoadSequencesControlPanel(m_WorkspaceManager, playerPanel1);


            // Reloading here gives the sequence editor render layer 3 and the current workspace
            // data set each time the workspace changes.
            sequenceEditControl1.LoadControl(playerPanel1.RenderPanel.RenderEngine, 3, m_WorkspaceManager.WorkspaceDataSet);
        }

        private void toolStripButtonMerge_Click(object sender, EventArgs e)
        {


            //Merge sequencepath and modified sequencebuilder
            List<TeamworkDataSet> dataSetList = new List<TeamworkDataSet>();
            // The recorded files are merged first and placed first in the list. The editor's
            // synchronized data is placed second.
            TeamworkDataSet mergedData = m_WorkspaceManager.DataManager.Merge();
            TeamworkDataSet seqData = this.sequenceEditControl1.SynchronizedDataSet;
            dataSetList.Add(mergedData);
            dataSetList.Add(seqData);

            TeamworkDataSet dataSet = TeamworkDataSet.Synchronize(dataSetList);
            // The synchronized result takes its agents from the recording only, not from the
            // sequence editor's data.
            dataSet.AgentDataSet = mergedData.AgentDataSet;

            // The combined data is written to the export folder under the user app data path. It
            // is then imported as an ActionDataSet, so a successful import reloads the player
            // through OnImportOk.
            ExportDataSet writeData = new ExportDataSet(dataSet, Application.UserAppDataPath + "\\export");

            // Writes to the same folder that the next line imports from, so the write must finish
            // before the import starts.
            writeData.WriteDataSet();

            ImportData(Application.UserAppDataPath + "\\export", ImportBase.ImportDataFormat.ActionDataSet);


            // The editor is cleared once its sequences have been merged into the exported data.
            sequenceEditControl1.Clear();
        }

        /// <summary>
        /// Runs on each tab change and decides which of the two editors may edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Both editors are switched off first so leaving a tab always disables its editing. At
            // most one editor is editable at a time.
            sequenceEditControl1.EditingEnabled = false;
            obstacleManager1.EditingEnabled = false;
            if (tabControl1.SelectedTab == tabPageGenerator)
            {
                sequenceEditControl1.EditingEnabled = true;
            }
            else if (tabControl1.SelectedTab == tabPageEnvironment)
            {
                obstacleManager1.EditingEnabled = true;
            }
        }



	}

 

}
