/*
 * A Windows Forms panel for defining action sequences, each grouped under a behavior and assigned
 * a team, and for exporting them. LoadSequencesControlPanel stores the workspace manager and
 * player panel, then calls DataBind to bind four BindingSources to the team, behavior, bookmark
 * and sequence tables. Choosing a behavior filters the sequence list, and choosing a team writes
 * that team into the current sequence. Set Start and Set End copy the player's current action id
 * into the selected sequence, and the bound Start and End boxes then recompute the length.
 * LoadSequencesControlPanel has to run before any handler, since the handlers all read
 * m_WorkspaceManager or m_PlayerPanel.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using GeneralControlLib.Controls;
using GeneralControlLib.Forms;

using TeamworkDataSetLib;
using TeamworkDataSetLib.Export;

using WorkspaceDataSetLib;

using Player.DataSets.Export;
using Player.Forms;
using Player.Util;

namespace Player.UserControls
{
    /// <summary>
    /// Inherits EditControl and overrides its DataBind, which LoadSequencesControlPanel also calls
    /// directly.
    /// </summary>
    public class SequencesTeamControlPanel : EditControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBoxCreateSequence;
        private System.Windows.Forms.TextBox textBoxLength;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSplit;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.ComboBox comboBoxSequences;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelBookmark;
        private System.Windows.Forms.ComboBox comboBoxBookmarks;
        private System.Windows.Forms.TextBox textBoxEnd;
        private System.Windows.Forms.TextBox textBoxStart;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.GroupBox groupBoxTeam;
        private System.Windows.Forms.ComboBox comboBoxTeam;
        private System.Windows.Forms.GroupBox groupBoxSelectBehavior;
        private System.Windows.Forms.ComboBox comboBoxBehaviors;
        private System.Windows.Forms.Button buttonBehaviorRemove;
        private System.Windows.Forms.Button buttonBehaviorAdd;
        private System.Windows.Forms.Button buttonExportDiscrete;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        #region Member Variables

        /// <summary>
        /// Supplies the current action, Goto and the render panel's camera to the navigation and
        /// Set Start/End handlers; it is assigned in LoadSequencesControlPanel.
        /// </summary>
        private PlayerPanel m_PlayerPanel;

        /// <summary>
        /// Gives access to the workspace data set (behaviors, sequences, bookmarks), the agent team
        /// table and the paths used by both exports.
        /// </summary>
        private WorkspaceManager m_WorkspaceManager;

        /// <summary>
        /// Each kind of name has its own dialog, so the OnNameOk event alone tells which table
        /// receives the new row.
        /// </summary>
        private FormSetName m_FormSetNameBehavior;

        private FormSetName m_FormSetNameSequence;

        /// <summary>
        /// Lists the agent teams; a change of its current row is copied into the current sequence's
        /// TeamId.
        /// </summary>
        private BindingSource m_BindingSourceTeamTable;

        /// <summary>
        /// A change of its current row resets the sequence source's Filter.
        /// </summary>
        private BindingSource m_BindingSourceBehaviorTable;

        /// <summary>
        /// Only feeds comboBoxBookmarks; bookmark navigation runs from the combo's
        /// SelectedIndexChanged instead.
        /// </summary>
        private BindingSource m_BindingSourceBookmarkTable;

        /// <summary>
        /// Filtered by behavior, and the team combo and the Start and End boxes bind through it, so
        /// its current row is the sequence the panel edits.
        /// </summary>
        private BindingSource m_BindingSourceSequenceTable;

        #endregion Member Variables

        /// <summary>
        /// Disposes components only when it was created, then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three group boxes are all docked to the top and are added create-sequence first and
        /// behavior last, which puts behavior at the top, then team, then create-sequence, as their
        /// Location values show; changing the order of the Add calls changes this stacking.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCreateSequence = new System.Windows.Forms.GroupBox();
            this.buttonExportDiscrete = new System.Windows.Forms.Button();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.comboBoxSequences = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelBookmark = new System.Windows.Forms.Label();
            this.comboBoxBookmarks = new System.Windows.Forms.ComboBox();
            this.textBoxEnd = new System.Windows.Forms.TextBox();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.labelEnd = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.groupBoxTeam = new System.Windows.Forms.GroupBox();
            this.comboBoxTeam = new System.Windows.Forms.ComboBox();
            this.groupBoxSelectBehavior = new System.Windows.Forms.GroupBox();
            this.comboBoxBehaviors = new System.Windows.Forms.ComboBox();
            this.buttonBehaviorRemove = new System.Windows.Forms.Button();
            this.buttonBehaviorAdd = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxCreateSequence.SuspendLayout();
            this.groupBoxTeam.SuspendLayout();
            this.groupBoxSelectBehavior.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCreateSequence
            // 
            this.groupBoxCreateSequence.Controls.Add(this.buttonExportDiscrete);
            this.groupBoxCreateSequence.Controls.Add(this.textBoxLength);
            this.groupBoxCreateSequence.Controls.Add(this.label1);
            this.groupBoxCreateSequence.Controls.Add(this.buttonSplit);
            this.groupBoxCreateSequence.Controls.Add(this.buttonGoto);
            this.groupBoxCreateSequence.Controls.Add(this.buttonExport);
            this.groupBoxCreateSequence.Controls.Add(this.buttonRemove);
            this.groupBoxCreateSequence.Controls.Add(this.comboBoxSequences);
            this.groupBoxCreateSequence.Controls.Add(this.buttonAdd);
            this.groupBoxCreateSequence.Controls.Add(this.buttonEnd);
            this.groupBoxCreateSequence.Controls.Add(this.buttonStart);
            this.groupBoxCreateSequence.Controls.Add(this.labelBookmark);
            this.groupBoxCreateSequence.Controls.Add(this.comboBoxBookmarks);
            this.groupBoxCreateSequence.Controls.Add(this.textBoxEnd);
            this.groupBoxCreateSequence.Controls.Add(this.textBoxStart);
            this.groupBoxCreateSequence.Controls.Add(this.labelEnd);
            this.groupBoxCreateSequence.Controls.Add(this.labelStart);
            this.groupBoxCreateSequence.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCreateSequence.Location = new System.Drawing.Point(0, 124);
            this.groupBoxCreateSequence.Name = "groupBoxCreateSequence";
            this.groupBoxCreateSequence.Size = new System.Drawing.Size(212, 238);
            this.groupBoxCreateSequence.TabIndex = 17;
            this.groupBoxCreateSequence.TabStop = false;
            this.groupBoxCreateSequence.Text = "Create Sequence";
            // 
            // buttonExportDiscrete
            // 
            this.buttonExportDiscrete.Location = new System.Drawing.Point(128, 203);
            this.buttonExportDiscrete.Name = "buttonExportDiscrete";
            this.buttonExportDiscrete.Size = new System.Drawing.Size(54, 20);
            this.buttonExportDiscrete.TabIndex = 19;
            this.buttonExportDiscrete.Text = "Export";
            this.buttonExportDiscrete.UseVisualStyleBackColor = true;
            this.buttonExportDiscrete.Click += new System.EventHandler(this.buttonExportDiscrete_Click);
            // 
            // textBoxLength
            // 
            this.textBoxLength.Location = new System.Drawing.Point(42, 99);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.ReadOnly = true;
            this.textBoxLength.Size = new System.Drawing.Size(165, 20);
            this.textBoxLength.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Length:";
            // 
            // buttonSplit
            // 
            this.buttonSplit.Location = new System.Drawing.Point(128, 177);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(55, 20);
            this.buttonSplit.TabIndex = 16;
            this.buttonSplit.Text = "Split";
            this.buttonSplit.UseVisualStyleBackColor = true;
            this.buttonSplit.Click += new System.EventHandler(this.buttonSplit_Click);
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(128, 151);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(56, 20);
            this.buttonGoto.TabIndex = 15;
            this.buttonGoto.Text = "Go to";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Enabled = false;
            this.buttonExport.Location = new System.Drawing.Point(6, 203);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(56, 20);
            this.buttonExport.TabIndex = 14;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Visible = false;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(68, 177);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(55, 20);
            this.buttonRemove.TabIndex = 13;
            this.buttonRemove.Tag = "0";
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // comboBoxSequences
            // 
            this.comboBoxSequences.FormattingEnabled = true;
            this.comboBoxSequences.Location = new System.Drawing.Point(6, 19);
            this.comboBoxSequences.Name = "comboBoxSequences";
            this.comboBoxSequences.Size = new System.Drawing.Size(201, 21);
            this.comboBoxSequences.TabIndex = 12;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(6, 177);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(56, 20);
            this.buttonAdd.TabIndex = 11;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEnd
            // 
            this.buttonEnd.Location = new System.Drawing.Point(68, 151);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(55, 20);
            this.buttonEnd.TabIndex = 10;
            this.buttonEnd.Text = "Set End";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(6, 151);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(56, 20);
            this.buttonStart.TabIndex = 9;
            this.buttonStart.Text = "Set Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelBookmark
            // 
            this.labelBookmark.AutoSize = true;
            this.labelBookmark.Location = new System.Drawing.Point(3, 127);
            this.labelBookmark.Name = "labelBookmark";
            this.labelBookmark.Size = new System.Drawing.Size(84, 13);
            this.labelBookmark.TabIndex = 7;
            this.labelBookmark.Text = "Go 2 Bookmark:";
            // 
            // comboBoxBookmarks
            // 
            this.comboBoxBookmarks.FormattingEnabled = true;
            this.comboBoxBookmarks.Location = new System.Drawing.Point(90, 124);
            this.comboBoxBookmarks.Name = "comboBoxBookmarks";
            this.comboBoxBookmarks.Size = new System.Drawing.Size(117, 21);
            this.comboBoxBookmarks.TabIndex = 6;
            this.comboBoxBookmarks.SelectedIndexChanged += new System.EventHandler(this.comboBoxBookmarks_SelectedIndexChanged);
            // 
            // textBoxEnd
            // 
            this.textBoxEnd.Location = new System.Drawing.Point(41, 73);
            this.textBoxEnd.Name = "textBoxEnd";
            this.textBoxEnd.ReadOnly = true;
            this.textBoxEnd.Size = new System.Drawing.Size(166, 20);
            this.textBoxEnd.TabIndex = 5;
            this.textBoxEnd.TextChanged += new System.EventHandler(this.textBoxEnd_TextChanged);
            // 
            // textBoxStart
            // 
            this.textBoxStart.Location = new System.Drawing.Point(41, 47);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.ReadOnly = true;
            this.textBoxStart.Size = new System.Drawing.Size(166, 20);
            this.textBoxStart.TabIndex = 4;
            this.textBoxStart.TextChanged += new System.EventHandler(this.textBoxStart_TextChanged);
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(3, 76);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(29, 13);
            this.labelEnd.TabIndex = 3;
            this.labelEnd.Text = "End:";
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(3, 50);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(32, 13);
            this.labelStart.TabIndex = 2;
            this.labelStart.Text = "Start:";
            // 
            // groupBoxTeam
            // 
            this.groupBoxTeam.Controls.Add(this.comboBoxTeam);
            this.groupBoxTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTeam.Location = new System.Drawing.Point(0, 77);
            this.groupBoxTeam.Name = "groupBoxTeam";
            this.groupBoxTeam.Size = new System.Drawing.Size(212, 47);
            this.groupBoxTeam.TabIndex = 18;
            this.groupBoxTeam.TabStop = false;
            this.groupBoxTeam.Text = "Select Team";
            // 
            // comboBoxTeam
            // 
            this.comboBoxTeam.FormattingEnabled = true;
            this.comboBoxTeam.Location = new System.Drawing.Point(7, 19);
            this.comboBoxTeam.Name = "comboBoxTeam";
            this.comboBoxTeam.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTeam.TabIndex = 0;
            // 
            // groupBoxSelectBehavior
            // 
            this.groupBoxSelectBehavior.Controls.Add(this.comboBoxBehaviors);
            this.groupBoxSelectBehavior.Controls.Add(this.buttonBehaviorRemove);
            this.groupBoxSelectBehavior.Controls.Add(this.buttonBehaviorAdd);
            this.groupBoxSelectBehavior.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSelectBehavior.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSelectBehavior.Name = "groupBoxSelectBehavior";
            this.groupBoxSelectBehavior.Size = new System.Drawing.Size(212, 77);
            this.groupBoxSelectBehavior.TabIndex = 16;
            this.groupBoxSelectBehavior.TabStop = false;
            this.groupBoxSelectBehavior.Text = "Select Behavior";
            // 
            // comboBoxBehaviors
            // 
            this.comboBoxBehaviors.FormattingEnabled = true;
            this.comboBoxBehaviors.Location = new System.Drawing.Point(6, 19);
            this.comboBoxBehaviors.Name = "comboBoxBehaviors";
            this.comboBoxBehaviors.Size = new System.Drawing.Size(201, 21);
            this.comboBoxBehaviors.TabIndex = 4;
            // 
            // buttonBehaviorRemove
            // 
            this.buttonBehaviorRemove.Location = new System.Drawing.Point(69, 46);
            this.buttonBehaviorRemove.Name = "buttonBehaviorRemove";
            this.buttonBehaviorRemove.Size = new System.Drawing.Size(56, 20);
            this.buttonBehaviorRemove.TabIndex = 7;
            this.buttonBehaviorRemove.Text = "Remove";
            this.buttonBehaviorRemove.UseVisualStyleBackColor = true;
            this.buttonBehaviorRemove.Click += new System.EventHandler(this.buttonBehaviorRemove_Click);
            // 
            // buttonBehaviorAdd
            // 
            this.buttonBehaviorAdd.Location = new System.Drawing.Point(6, 46);
            this.buttonBehaviorAdd.Name = "buttonBehaviorAdd";
            this.buttonBehaviorAdd.Size = new System.Drawing.Size(56, 20);
            this.buttonBehaviorAdd.TabIndex = 6;
            this.buttonBehaviorAdd.Text = "Add";
            this.buttonBehaviorAdd.UseVisualStyleBackColor = true;
            this.buttonBehaviorAdd.Click += new System.EventHandler(this.buttonBehaviorAdd_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // SequencesTeamControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCreateSequence);
            this.Controls.Add(this.groupBoxTeam);
            this.Controls.Add(this.groupBoxSelectBehavior);
            this.Name = "SequencesTeamControlPanel";
            this.Size = new System.Drawing.Size(212, 371);
            this.groupBoxCreateSequence.ResumeLayout(false);
            this.groupBoxCreateSequence.PerformLayout();
            this.groupBoxTeam.ResumeLayout(false);
            this.groupBoxSelectBehavior.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent has to run first, because the lines below configure saveFileDialog1,
        /// which it creates.
        /// </summary>
        public SequencesTeamControlPanel()
        {
            InitializeComponent();

            // The title comes from ExportBase, so this dialog shares it with the other exporters.
            saveFileDialog1.Title = ExportBase.FileDialogTitle;
            // The dialog offers only the ARFF format.
            saveFileDialog1.Filter = "Attribute-Relation File Format|*.arff";

            // Each name dialog is created once and reused. Its OnNameOk handler decides whether a
            // behavior or a sequence row is added.
            m_FormSetNameBehavior = new FormSetName();
            m_FormSetNameBehavior.OnNameOk += new FormSetName.NameOk(m_FormSetNameBehavior_OnNameOk);

            m_FormSetNameSequence = new FormSetName();
            m_FormSetNameSequence.OnNameOk += new FormSetName.NameOk(m_FormSetNameSequence_OnNameOk);
        }

        /// <summary>
        /// The result of ShowDialog is ignored; the export runs only in saveFileDialog1_FileOk.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Creates new binding sources on every call and attaches each combo to one of them.
        /// ValueMember is the id column, so SelectedValue returns the row id that the remove and
        /// bookmark handlers look up.
        /// </summary>
        protected override void DataBind()
        {
            // Mono keeps a cleared binding listening to its source, and one of an earlier DataBind
            // would write its own current row; emptying the earlier sources silences them.
            if (m_BindingSourceSequenceTable != null)
            {
                // Testing only the sequence source is enough, since all four sources are always
                // created together here.
                m_BindingSourceSequenceTable.DataSource = null;
                m_BindingSourceTeamTable.DataSource = null;
            }
            m_BindingSourceTeamTable = new BindingSource();
            m_BindingSourceTeamTable.DataSource = m_WorkspaceManager.DataManager.DataSet.AgentDataSet;
            m_BindingSourceTeamTable.DataMember = m_WorkspaceManager.DataManager.DataSet.AgentDataSet.TeamTable.TableName;
            // The handler reads the sources from the fields, so it always works with the sources
            // of the latest DataBind.
            m_BindingSourceTeamTable.CurrentChanged += new EventHandler(m_BindingSourceTeamTable_CurrentChanged);

            m_BindingSourceBehaviorTable = new BindingSource();
            m_BindingSourceBehaviorTable.DataSource = m_WorkspaceManager.WorkspaceDataSet;
            m_BindingSourceBehaviorTable.DataMember = m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.TableName;
            // This handler sets the sequence filter, so a behavior change also changes which
            // sequences the team combo and the Start and End boxes can show.
            m_BindingSourceBehaviorTable.CurrentChanged += new EventHandler(m_BindingSourceBehaviorTable_CurrentChanged);

            m_BindingSourceBookmarkTable = new BindingSource();
            m_BindingSourceBookmarkTable.DataSource = m_WorkspaceManager.WorkspaceDataSet;
            m_BindingSourceBookmarkTable.DataMember = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.TableName;

            m_BindingSourceSequenceTable = new BindingSource();
            m_BindingSourceSequenceTable.DataSource = m_WorkspaceManager.WorkspaceDataSet;
            // No filter is set here; the sequence list is filtered only by the behavior
            // CurrentChanged handler.
            m_BindingSourceSequenceTable.DataMember = m_WorkspaceManager.WorkspaceDataSet.SequenceTable.TableName;

            comboBoxBehaviors.DataSource = m_BindingSourceBehaviorTable;
            comboBoxBehaviors.DisplayMember = m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.NameColumn.ColumnName;
            comboBoxBehaviors.ValueMember = m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.SequenceBehaviorIdColumn.ColumnName;
            comboBoxBehaviors.Text = "";

            comboBoxBookmarks.DataSource = m_BindingSourceBookmarkTable;
            comboBoxBookmarks.DisplayMember = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.NameColumn.ColumnName;
            comboBoxBookmarks.ValueMember = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.BookmarkIdColumn.ColumnName;
            comboBoxBookmarks.Text = "";

            comboBoxSequences.DataSource = m_BindingSourceSequenceTable;
            comboBoxSequences.DisplayMember = m_WorkspaceManager.WorkspaceDataSet.SequenceTable.NameColumn.ColumnName;
            comboBoxSequences.ValueMember = m_WorkspaceManager.WorkspaceDataSet.SequenceTable.SequenceIdColumn.ColumnName;
            comboBoxSequences.Text = "";

            comboBoxTeam.DataSource = m_BindingSourceTeamTable;
            comboBoxTeam.DisplayMember = m_WorkspaceManager.DataManager.DataSet.AgentDataSet.TeamTable.NameColumn.ColumnName;
            comboBoxTeam.ValueMember = m_WorkspaceManager.DataManager.DataSet.AgentDataSet.TeamTable.TeamIdColumn.ColumnName;
            // Cleared for the same reason as the text boxes below: DataBind may run more than once
            // on this control.
            comboBoxTeam.DataBindings.Clear();
            // Binding SelectedValue to the sequence's TeamId makes the team combo both show and
            // edit the current sequence's team; it works together with the team CurrentChanged
            // handler, which writes the chosen team back into that row.
            comboBoxTeam.DataBindings.Add("SelectedValue", m_BindingSourceSequenceTable, m_WorkspaceManager.WorkspaceDataSet.SequenceTable.TeamIdColumn.ColumnName);
            comboBoxTeam.Text = "";

            // Clearing first keeps a repeated DataBind from adding a second binding for the same
            // property, which Windows Forms rejects.
            textBoxEnd.DataBindings.Clear();
            textBoxStart.DataBindings.Clear();
            // The true argument turns on formatting, so a row whose column is DBNull shows as
            // empty text rather than failing the binding.
            textBoxEnd.DataBindings.Add("Text", m_BindingSourceSequenceTable, m_WorkspaceManager.WorkspaceDataSet.SequenceTable.ActionIdEndColumn.ColumnName, true);
            // Together with the TextChanged handlers, these bindings keep textBoxLength in step
            // with whichever sequence is current.
            textBoxStart.DataBindings.Add("Text", m_BindingSourceSequenceTable, m_WorkspaceManager.WorkspaceDataSet.SequenceTable.ActionIdStartColumn.ColumnName, true);
        }

        /// <summary>
        /// Keeps the current sequence's TeamId in step with the chosen team. Does nothing when no
        /// sequence or no team is current.
        /// </summary>
        void m_BindingSourceTeamTable_CurrentChanged(object sender, EventArgs e)
        {
            // The casts use as, so a Current that is not a DataRowView is treated like having no
            // current row.
            DataRowView sequenceView = m_BindingSourceSequenceTable.Current as DataRowView;

            if (sequenceView != null)
            {
                WorkspaceDataSet.SequenceTableRow sequence = sequenceView.Row as WorkspaceDataSet.SequenceTableRow;

                DataRowView teamView = m_BindingSourceTeamTable.Current as DataRowView;

                if (teamView != null)
                {
                    AgentDataSet.TeamTableRow team = teamView.Row as AgentDataSet.TeamTableRow;

                    // For example, picking team 2 while sequence 7 is current sets sequence 7's
                    // TeamId to 2.
                    sequence.TeamId = team.TeamId;
                }
            }
        }

        /// <summary>
        /// Runs whenever the current behavior changes, including when a behavior is added and
        /// selected, or when the current one is deleted.
        /// </summary>
        void m_BindingSourceBehaviorTable_CurrentChanged(object sender, EventArgs e)
        {
            if (m_BindingSourceBehaviorTable.Current != null)
            {
                DataRowView behaviorView = m_BindingSourceBehaviorTable.Current as DataRowView;
                WorkspaceDataSet.SequenceBehaviorTableRow behavior = behaviorView.Row as WorkspaceDataSet.SequenceBehaviorTableRow;

                // Shows only the sequences of the chosen behavior, e.g. "SequenceBehaviorId=3" for
                // behavior 3. The id is concatenated as a number, so no quoting is needed.
                m_BindingSourceSequenceTable.Filter = m_WorkspaceManager.WorkspaceDataSet.SequenceTable.SequenceBehaviorIdColumn.ColumnName + "=" + behavior.SequenceBehaviorId;
            }
            else
            {   // m_BindingSourceBehaviorTable.Current == null
                // With no current behavior, the filter is cleared and every sequence is listed
                // again.
                m_BindingSourceSequenceTable.Filter = "";
            }
        }

        /// <summary>
        /// Uses the selected sequence's start action to set the agent, the camera and the playback
        /// position.
        /// </summary>
        private void buttonGoto_Click(object sender, EventArgs e)
        {
            if (comboBoxSequences.SelectedItem != null)
            {
                DataRowView sequenceView = (DataRowView)comboBoxSequences.SelectedItem;
                WorkspaceDataSet.SequenceTableRow seq = (WorkspaceDataSet.SequenceTableRow)sequenceView.Row;

                // Playback jumps to the sequence's start action, not to its end.
                ActionDataSetRow row = m_WorkspaceManager.DataManager.Get(seq.ActionIdStart);

                // Attaches the camera to the agent that performed the start action; the camera is
                // then moved onto that action's position.
                m_PlayerPanel.RenderPanel.SetAttachedAgent(row.Agent.Name);

                // The camera coordinates are the negated world coordinates. For example, an action
                // at (10, -4) gives a camera at (-10, 4).
                m_PlayerPanel.RenderPanel.RenderEngine.Camera.X = (float)(-row.X);
                m_PlayerPanel.RenderPanel.RenderEngine.Camera.Y = (float)(-row.Y);

                // Playback moves only after the camera has been placed.
                m_PlayerPanel.Goto(row.ActionId);
            }
        }

        /// <summary>
        /// Must be called once the workspace and the player exist, and before the user touches the
        /// panel.
        /// </summary>
        public void LoadSequencesControlPanel(WorkspaceManager workspaceManager, PlayerPanel playerPanel)
        {
            // Both fields are set before DataBind, which reads m_WorkspaceManager.
            m_WorkspaceManager = workspaceManager;
            m_PlayerPanel = playerPanel;

            // Binding must come first, since the team fix-up below edits rows that the bindings
            // already show.
            DataBind();

            // If the team is null, use the first available team
            // Sequences cannot have team IDs set to null
            if (m_WorkspaceManager.DataManager.DataSet.AgentDataSet.TeamTable.Rows.Count > 0)
            {
                // Assigns the first team to every sequence whose TeamId is null. With no teams
                // loaded, the rows are left untouched.
                for (int i = 0; i < m_WorkspaceManager.WorkspaceDataSet.SequenceTable.Rows.Count; i++)
                {
                    if (m_WorkspaceManager.WorkspaceDataSet.SequenceTable[i].IsTeamIdNull())
                    {
                        // TeamTable[0] is the first row by position; for example, with teams 4 and
                        // 9 in that order, every null TeamId becomes 4.
                        m_WorkspaceManager.WorkspaceDataSet.SequenceTable[i].TeamId = m_WorkspaceManager.DataManager.DataSet.AgentDataSet.TeamTable[0].TeamId;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when m_FormSetNameSequence raises OnNameOk, and receives the entered name.
        /// </summary>
        private void m_FormSetNameSequence_OnNameOk(string name)
        {
            // Reached only through buttonAdd_Click, which checks that a behavior and a team are
            // selected before the name dialog opens.
            DataRowView behaviorView = (DataRowView)comboBoxBehaviors.SelectedItem;
            WorkspaceDataSet.SequenceBehaviorTableRow behavior = (WorkspaceDataSet.SequenceBehaviorTableRow)behaviorView.Row;

            DataRowView teamView = (DataRowView)comboBoxTeam.SelectedItem;
            AgentDataSet.TeamTableRow team = (AgentDataSet.TeamTableRow)teamView.Row;

            // A new sequence starts with start and end action ids of 0, so its length shows as 0
            // until Set Start and Set End are used.
            m_WorkspaceManager.WorkspaceDataSet.SequenceTable.AddSequenceTableRow(0, 0, team.TeamId, name, behavior);
            // Selects the last item on the assumption that the new row appears last in the
            // filtered, bound list.
            comboBoxSequences.SelectedIndex = comboBoxSequences.Items.Count - 1;
        }

        /// <summary>
        /// Runs when m_FormSetNameBehavior raises OnNameOk, and adds the behavior under the entered
        /// name.
        /// </summary>
        private void m_FormSetNameBehavior_OnNameOk(string name)
        {
            m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.AddSequenceBehaviorTableRow(name);
            // Same assumption as for sequences: the added behavior is expected to show as the last
            // combo item.
            comboBoxBehaviors.SelectedIndex = comboBoxBehaviors.Items.Count - 1;
        }

        /// <summary>
        /// No row is added here; m_FormSetNameBehavior_OnNameOk adds it when the dialog raises
        /// OnNameOk.
        /// </summary>
        private void buttonBehaviorAdd_Click(object sender, EventArgs e)
        {
            m_FormSetNameBehavior.ShowDialog();
        }

        private void buttonBehaviorRemove_Click(object sender, EventArgs e)
        {
            if (comboBoxBehaviors.SelectedValue != null)
            {
                // SelectedValue holds the SequenceBehaviorId because of the ValueMember set in
                // DataBind.
                int behaviorId = (int)comboBoxBehaviors.SelectedValue;
                WorkspaceDataSet.SequenceBehaviorTableRow behavior = m_WorkspaceManager.WorkspaceDataSet.SequenceBehaviorTable.FindBySequenceBehaviorId(behaviorId);
                // Delete marks the row deleted, or removes it outright if it was never accepted.
                // It throws if the id is not found, because behavior would then be null.
                behavior.Delete();
            }
        }

        /// <summary>
        /// Marks wherever playback stands when the button is clicked. For example, at action 120
        /// the sequence's start becomes 120.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (comboBoxSequences.SelectedValue != null)
            {
                DataRowView sequenceView = (DataRowView)comboBoxSequences.SelectedItem;
                WorkspaceDataSet.SequenceTableRow seq = (WorkspaceDataSet.SequenceTableRow)sequenceView.Row;
                // Records the action at the current playback position. The bound Start box then
                // updates, and that recomputes the length.
                seq.ActionIdStart = m_PlayerPanel.CurrentActionDataSetRow.ActionId;
                // Mono's bound box does not see a change made on the row itself.
                textBoxStart.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// For example, if playback is at action 175 and the start is 120, the end becomes 175 and
        /// the length box shows 55.
        /// </summary>
        private void buttonEnd_Click(object sender, EventArgs e)
        {
            if (comboBoxSequences.SelectedValue != null)
            {
                DataRowView sequenceView = (DataRowView)comboBoxSequences.SelectedItem;
                WorkspaceDataSet.SequenceTableRow seq = (WorkspaceDataSet.SequenceTableRow)sequenceView.Row;
                // Same as Set Start, but for the sequence's end action.
                seq.ActionIdEnd = m_PlayerPanel.CurrentActionDataSetRow.ActionId;
                // Mono's bound box does not see a change made on the row itself.
                textBoxEnd.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Opens the name dialog only when both a behavior and a team are selected, because
        /// m_FormSetNameSequence_OnNameOk casts both selections without checking them.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (comboBoxBehaviors.SelectedItem != null && comboBoxTeam.SelectedItem != null)
            {
                m_FormSetNameSequence.ShowDialog();
            }
            else
            {
                // A single message covers both cases: a missing behavior and a missing team.
                MessageBox.Show("Please select or create a behavior and/or team.", "Error");
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (comboBoxSequences.SelectedItem != null)
            {
                DataRowView sequenceView = (DataRowView)comboBoxSequences.SelectedItem;
                WorkspaceDataSet.SequenceTableRow seq = (WorkspaceDataSet.SequenceTableRow)sequenceView.Row;
                // Once the row is deleted it leaves the bound list, since the default view shows
                // only current rows; the Start and End boxes then follow whatever row becomes
                // current.
                seq.Delete();
            }
        }

        /// <summary>
        /// Needs a selected behavior and a selected sequence, and passes both rows, not their ids,
        /// to the split dialog.
        /// </summary>
        private void buttonSplit_Click(object sender, EventArgs e)
        {
            if (comboBoxBehaviors.SelectedValue != null && comboBoxSequences.SelectedValue != null)
            {
                DataRowView behaviorView = (DataRowView)comboBoxBehaviors.SelectedItem;
                WorkspaceDataSet.SequenceBehaviorTableRow behavior = (WorkspaceDataSet.SequenceBehaviorTableRow)behaviorView.Row;

                DataRowView sequenceView = (DataRowView)comboBoxSequences.SelectedItem;
                WorkspaceDataSet.SequenceTableRow sequence = (WorkspaceDataSet.SequenceTableRow)sequenceView.Row;

                // The split dialog works directly on the workspace data set, with the chosen
                // behavior and sequence.
                FormSplitSequence formSplitSequence = new FormSplitSequence(m_WorkspaceManager.WorkspaceDataSet, behavior, sequence);

                formSplitSequence.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the modal call returns.
                formSplitSequence.Dispose();
            }
        }

        private void comboBoxBookmarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bookmark navigation only runs while a sequence is selected, so changing the bookmark
            // with no sequence selected does nothing.
            if (comboBoxSequences.SelectedValue != null && comboBoxBookmarks.SelectedValue != null)
            {
                // SelectedValue is the BookmarkId because of the ValueMember set in DataBind; the
                // row is looked up by that key.
                int bookmarkId = (int)comboBoxBookmarks.SelectedValue;
                WorkspaceDataSet.BookmarkTableRow bookmark = m_WorkspaceManager.WorkspaceDataSet.BookmarkTable.FindByBookmarkId(bookmarkId);

                // An empty name detaches the camera, so the bookmark's stored camera position is
                // used as it is rather than following an agent.
                m_PlayerPanel.RenderPanel.SetAttachedAgent("");

                m_PlayerPanel.RenderPanel.RenderEngine.Camera.X = (float)bookmark.CameraX;
                m_PlayerPanel.RenderPanel.RenderEngine.Camera.Y = (float)bookmark.CameraY;
                // As in buttonGoto_Click, the camera is set before the playback jump.
                m_PlayerPanel.Goto(bookmark.ActionId);
            }
        }

        /// <summary>
        /// Length is the end id minus the start id. For example, start 120 and end 175 give 55.
        /// Reversed ids give a negative value, and "No known" is shown if either box cannot be
        /// parsed.
        /// </summary>
        private void SetSequenceLengthInfo()
        {
            int start;
            int end;

            // If a parse fails, its variable is set to 0, but that value is used only when both
            // parses succeed.
            bool startParse = Int32.TryParse(textBoxStart.Text, out start);
            bool endParse = Int32.TryParse(textBoxEnd.Text, out end);

            if (startParse && endParse)
            {
                // Adding the empty string turns the int difference into text, e.g. 55 becomes
                // "55".
                textBoxLength.Text = (end - start) + "";
            }
            else
            {
                textBoxLength.Text = "No known";
            }
        }

        /// <summary>
        /// Fires when the binding loads another sequence and after Set Start calls ReadValue, so
        /// the length is refreshed in both cases.
        /// </summary>
        private void textBoxStart_TextChanged(object sender, EventArgs e)
        {
            SetSequenceLengthInfo();
        }

        /// <summary>
        /// Uses the same calculation as the Start box, so a change to either end refreshes the
        /// length.
        /// </summary>
        private void textBoxEnd_TextChanged(object sender, EventArgs e)
        {
            SetSequenceLengthInfo();
        }

        private void buttonExportDiscrete_Click(object sender, EventArgs e)
        {
            // The path comes from the workspace manager; only whether the file exists is checked
            // here.
            FileInfo info = new FileInfo(m_WorkspaceManager.FeatureDataSetFile);

            // Nothing happens if the feature data set file does not exist; the user gets no
            // message.
            if (info.Exists)
            {
                // Features are written to a "features" folder under the workspace path.
                TeamworkDiscretizationLib.Export.Export export = new TeamworkDiscretizationLib.Export.Export(m_WorkspaceManager.FeatureDataSetFile, m_WorkspaceManager.WorkspaceDataSet, m_WorkspaceManager.DataManager, m_WorkspaceManager.Path + "\\features");
                // export.BeginExport is handed to the splash screen as its loader, together with
                // ParentForm and a progress caption.
                FormSplashScreen.ShowSplash(ParentForm, 100, new FormSplashScreen.SplashScreenLoader(export.BeginExport), "Exporting sequences.");
            }
        }

        /// <summary>
        /// The export runs from FileOk, so it happens only after the user confirms a file name;
        /// cancelling the dialog skips it.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The exporter takes the file name the user just confirmed, together with the whole
            // workspace manager.
            ExportSequences exporter = new ExportSequences(saveFileDialog1.FileName, m_WorkspaceManager);
            // Unlike the discrete export, no caption is passed to the splash screen here.
            FormSplashScreen.ShowSplash(ParentForm, 100, new FormSplashScreen.SplashScreenLoader(exporter.Export));
        }
    }
}
