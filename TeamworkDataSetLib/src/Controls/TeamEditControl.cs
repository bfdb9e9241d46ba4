/*
 * A WinForms user control that edits teams and which agents belong to each team, using the
 * AgentDataSet reached through the inherited DataSet property. DataBind builds one binding source
 * for the team table, which drives the combo box and the name and description boxes. It chains an
 * association source to the current team and points two separate sources at the agent table.
 * Filter rewrites both agent lists' filter strings from the current team's association rows and is
 * rerun on team selection, membership edits and agent adds or deletes. The binding sources stay
 * null until DataBind creates them, so Filter and the handlers need it to run first.
 */
namespace TeamworkDataSetLib.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    public class TeamEditControl : EditControlHelpers.EditControl
    {
        private IContainer components;
        private GroupBox groupBoxTeam;
        private GroupBox groupBoxAgent;
        private ComboBox comboBoxTeam;
        private ToolStripButton newToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStrip toolStrip1;
        private ListBox listBoxAgentsInTeam;
        private TextBox textBoxDescription;
        private Label label2;
        private TextBox textBoxName;
        private Label label1;
        private GroupBox groupBoxAgentsAll;
        private ListBox listBoxAgentsNotInTeam;

        protected override void Dispose(
            bool disposing)
        {
            // Components are released only on the explicit dispose path, where disposing is true;
            // the base class is disposed on both paths.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are added to the form in reverse order because WinForms docks the
        /// last-added control first. The toolbar (25 high) goes on top, then the team group (101)
        /// and the in-team group (103). The not-in-team group fills the rest of the 371-high
        /// control: 25+101+103 = 229, leaving 142. A double-click on the in-team list goes to
        /// listBoxAgents_MouseDoubleClick, and a double-click on the not-in-team list goes to
        /// listBoxAgentsAll_MouseDoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamEditControl));
            this.groupBoxTeam = new System.Windows.Forms.GroupBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTeam = new System.Windows.Forms.ComboBox();
            this.groupBoxAgent = new System.Windows.Forms.GroupBox();
            this.listBoxAgentsInTeam = new System.Windows.Forms.ListBox();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.groupBoxAgentsAll = new System.Windows.Forms.GroupBox();
            this.listBoxAgentsNotInTeam = new System.Windows.Forms.ListBox();
            this.groupBoxTeam.SuspendLayout();
            this.groupBoxAgent.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBoxAgentsAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTeam
            // 
            this.groupBoxTeam.Controls.Add(this.textBoxDescription);
            this.groupBoxTeam.Controls.Add(this.label2);
            this.groupBoxTeam.Controls.Add(this.textBoxName);
            this.groupBoxTeam.Controls.Add(this.label1);
            this.groupBoxTeam.Controls.Add(this.comboBoxTeam);
            this.groupBoxTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTeam.Location = new System.Drawing.Point(0, 25);
            this.groupBoxTeam.Name = "groupBoxTeam";
            this.groupBoxTeam.Size = new System.Drawing.Size(139, 101);
            this.groupBoxTeam.TabIndex = 30;
            this.groupBoxTeam.TabStop = false;
            this.groupBoxTeam.Text = "Team";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(75, 69);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(59, 20);
            this.textBoxDescription.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Description:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(50, 43);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(84, 20);
            this.textBoxName.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Name:";
            // 
            // comboBoxTeam
            // 
            this.comboBoxTeam.FormattingEnabled = true;
            this.comboBoxTeam.Location = new System.Drawing.Point(9, 16);
            this.comboBoxTeam.Name = "comboBoxTeam";
            this.comboBoxTeam.Size = new System.Drawing.Size(125, 21);
            this.comboBoxTeam.TabIndex = 47;
            // 
            // groupBoxAgent
            // 
            this.groupBoxAgent.Controls.Add(this.listBoxAgentsInTeam);
            this.groupBoxAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAgent.Location = new System.Drawing.Point(0, 126);
            this.groupBoxAgent.Name = "groupBoxAgent";
            this.groupBoxAgent.Size = new System.Drawing.Size(139, 103);
            this.groupBoxAgent.TabIndex = 28;
            this.groupBoxAgent.TabStop = false;
            this.groupBoxAgent.Text = "Agents in Team";
            // 
            // listBoxAgentsInTeam
            // 
            this.listBoxAgentsInTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAgentsInTeam.FormattingEnabled = true;
            this.listBoxAgentsInTeam.Location = new System.Drawing.Point(3, 16);
            this.listBoxAgentsInTeam.Name = "listBoxAgentsInTeam";
            this.listBoxAgentsInTeam.Size = new System.Drawing.Size(133, 82);
            this.listBoxAgentsInTeam.TabIndex = 0;
            this.listBoxAgentsInTeam.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAgents_MouseDoubleClick);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButton.Image = global::TeamworkDataSetLib.Properties.Resources.delete;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButton.Text = "Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.deleteToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(139, 25);
            this.toolStrip1.TabIndex = 45;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // groupBoxAgentsAll
            // 
            this.groupBoxAgentsAll.Controls.Add(this.listBoxAgentsNotInTeam);
            this.groupBoxAgentsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAgentsAll.Location = new System.Drawing.Point(0, 229);
            this.groupBoxAgentsAll.Name = "groupBoxAgentsAll";
            this.groupBoxAgentsAll.Size = new System.Drawing.Size(139, 142);
            this.groupBoxAgentsAll.TabIndex = 46;
            this.groupBoxAgentsAll.TabStop = false;
            this.groupBoxAgentsAll.Text = "Agents not in Team";
            // 
            // listBoxAgentsNotInTeam
            // 
            this.listBoxAgentsNotInTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAgentsNotInTeam.FormattingEnabled = true;
            this.listBoxAgentsNotInTeam.Location = new System.Drawing.Point(3, 16);
            this.listBoxAgentsNotInTeam.Name = "listBoxAgentsNotInTeam";
            this.listBoxAgentsNotInTeam.Size = new System.Drawing.Size(133, 121);
            this.listBoxAgentsNotInTeam.TabIndex = 0;
            this.listBoxAgentsNotInTeam.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAgentsAll_MouseDoubleClick);
            // 
            // TeamEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAgentsAll);
            this.Controls.Add(this.groupBoxAgent);
            this.Controls.Add(this.groupBoxTeam);
            this.Controls.Add(this.toolStrip1);
            this.Name = "TeamEditControl";
            this.Size = new System.Drawing.Size(139, 371);
            this.groupBoxTeam.ResumeLayout(false);
            this.groupBoxTeam.PerformLayout();
            this.groupBoxAgent.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBoxAgentsAll.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only the controls are built here; the data wiring waits for DataBind.
        /// </summary>
        public TeamEditControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both filters are rebuilt together because one membership change moves an agent out of
        /// one list and into the other.
        /// </summary>
        protected void Filter()
        {
            string findInTeam = GetFilterExpressionInTeam();
            m_BindingSourceAgentTableInTeam.Filter = findInTeam;

            string findNotInTeam = GetFilterExpressionNotInTeam();
            m_BindingSourceAgentTableNotInTeam.Filter = findNotInTeam;
        }

        /// <summary>
        /// Builds an OR filter over the agents linked to the current team, e.g. association rows
        /// with AgentId 3 and 7 give "AgentId='3' OR AgentId='7'". When the team has no members, or
        /// no team is selected, it returns "AgentId='-1'" instead, because an empty Filter on a
        /// BindingSource shows every agent.
        /// </summary>
        protected string GetFilterExpressionInTeam()
        {
            StringBuilder findBuilder = new StringBuilder();
            for (int i = 0; i < m_BindingSourceTeamAssociationTable.Count; i++) {
                // The association source is bound to a DataSet relation, so each of its items is a
                // DataRowView over a typed association row.
                DataRowView drv =
                    m_BindingSourceTeamAssociationTable[i] as DataRowView;
                AgentDataSet.TeamAssociationTableRow teamAssociationRow =
                    drv.Row as
                    AgentDataSet.TeamAssociationTableRow;
                findBuilder.Append("AgentId='");
                findBuilder.Append(teamAssociationRow.AgentId);
                findBuilder.Append("'");
                // The separator goes after every term except the last, so two rows give exactly
                // one " OR ".
                if (i != m_BindingSourceTeamAssociationTable.Count - 1) {
                    findBuilder.Append(" OR ");
                }
            }

            if (findBuilder.Length == 0) {
                findBuilder.Append("AgentId='-1'");
            }

            return findBuilder.ToString();
        }

        /// <summary>
        /// Lists every agent that has no association row for the current team. With no current team
        /// the list stays empty and the filter falls back to "AgentId='-1'", so the list shows
        /// nothing.
        /// </summary>
        protected string GetFilterExpressionNotInTeam()
        {
            List<string> finds = new List<string>();
            // Current is null when the team table is empty, and that leaves the list of terms
            // empty.
            DataRowView current = m_BindingSourceTeamTable.Current as DataRowView;
            if (current != null) {
                AgentDataSet.TeamTableRow team =
                    current.Row as AgentDataSet.TeamTableRow;
                int teamId = team.TeamId;

                for (int i = 0; i < DataSet.AgentDataSet.AgentTable.Rows.Count; i++) {
                    // A deleted agent stays in the table until its deletion is accepted.
                    if (DataSet.AgentDataSet.AgentTable[i].RowState == DataRowState.Deleted) {
                        continue;
                    }
                    // The id is read only after the deleted check, because the current version of
                    // a deleted row cannot be read.
                    int agentId = DataSet.AgentDataSet.AgentTable[i].AgentId;
                    // This lookup uses the (AgentId, TeamId) key and returns null when no link
                    // exists. For example, with agents 1, 2 and 3, where only agent 2 is linked to
                    // team 5, the filter becomes "AgentId='1' OR AgentId='3'".
                    AgentDataSet.TeamAssociationTableRow teamAssociation = DataSet.AgentDataSet.TeamAssociationTable.FindByAgentIdTeamId(agentId, teamId);
                    if (teamAssociation == null) {
                        finds.Add("AgentId='" + DataSet.AgentDataSet.AgentTable[i].AgentId + "'");
                    }
                }
            }

            // The terms are joined the same way as in GetFilterExpressionInTeam.
            StringBuilder findBuilder = new StringBuilder();
            for (int i = 0; i < finds.Count; i++) {
                findBuilder.Append(finds[i]);
                if (i != finds.Count - 1) {
                    findBuilder.Append(" OR ");
                }
            }

            if (findBuilder.Length == 0) {
                findBuilder.Append("AgentId='-1'");
            }

            return findBuilder.ToString();
        }

        protected override void DataBind()
        {
            // The association source only reports changes to the current team's links, so added
            // and deleted agents are caught through these table events.
            DataSet.AgentDataSet.AgentTable.RowDeleted +=
                AgentTable_RowDeleted;
            DataSet.AgentDataSet.AgentTable.RowChanged +=
                AgentTable_RowChanged;
            m_BindingSourceTeamTable = new BindingSource();
            m_BindingSourceTeamTable.DataSource = DataSet.AgentDataSet;
            m_BindingSourceTeamTable.DataMember = DataSet.AgentDataSet.TeamTable.TableName;
            // There are two sources over the same agent table so that each list can carry its own
            // filter.
            m_BindingSourceAgentTableInTeam = new BindingSource();
            m_BindingSourceAgentTableInTeam.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTableInTeam.DataMember = DataSet.AgentDataSet.AgentTable.TableName;
            m_BindingSourceAgentTableNotInTeam = new BindingSource();
            m_BindingSourceAgentTableNotInTeam.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTableNotInTeam.DataMember = DataSet.AgentDataSet.AgentTable.TableName;
            m_BindingSourceTeamAssociationTable = new BindingSource();
            // Chaining to the team binding source through the relation name keeps this list
            // limited to the current team's rows. Its ListChanged event therefore fires on team
            // selection and on membership edits, and both agent lists are re-filtered then.
            m_BindingSourceTeamAssociationTable.DataSource = m_BindingSourceTeamTable;
            m_BindingSourceTeamAssociationTable.DataMember =
                "TeamTable_TeamAssociationTable";
            m_BindingSourceTeamAssociationTable.ListChanged +=
                m_BindingSourceTeamAssociationTable_ListChanged;
            // The bindings are kept in fields so DataBind can re-add the same objects after
            // clearing.
            m_NameBinding =
                new Binding("Text",
                    m_BindingSourceTeamTable,
                    DataSet.AgentDataSet.TeamTable.NameColumn.ColumnName);
            m_DescriptionBinding =
                new Binding("Text",
                    m_BindingSourceTeamTable,
                    DataSet.AgentDataSet.TeamTable.DescriptionColumn.ColumnName);
            // With TeamId as the ValueMember, SelectedValue is the int team id that the delete and
            // double-click handlers cast. Choosing a team moves the team source's Current, and the
            // association source follows it.
            comboBoxTeam.DataSource = m_BindingSourceTeamTable;
            comboBoxTeam.DisplayMember =
                DataSet.AgentDataSet.TeamTable.NameColumn.ColumnName;
            comboBoxTeam.ValueMember =
                DataSet.AgentDataSet.TeamTable.TeamIdColumn.ColumnName;
            // A control cannot hold two bindings for the same property, so old bindings are
            // cleared before adding again.
            textBoxName.DataBindings.Clear();
            textBoxName.DataBindings.Add(m_NameBinding);
            textBoxDescription.DataBindings.Clear();
            textBoxDescription.DataBindings.Add(m_DescriptionBinding);
            // With AgentId as the ValueMember, each list's SelectedValue is the int agent id that
            // the double-click handlers cast.
            listBoxAgentsInTeam.DataSource = m_BindingSourceAgentTableInTeam;
            listBoxAgentsInTeam.DisplayMember =
                DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            listBoxAgentsInTeam.ValueMember =
                DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;
            listBoxAgentsNotInTeam.DataSource = m_BindingSourceAgentTableNotInTeam;
            listBoxAgentsNotInTeam.DisplayMember =
                DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            listBoxAgentsNotInTeam.ValueMember =
                DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;
            // Both agent lists show every agent until the first filter is applied.
            Filter();
        }

        /// <summary>
        /// A new agent is named in neither filter until the filters are rebuilt, so it would show
        /// in neither list. Edits to existing rows leave the filters valid.
        /// </summary>
        void AgentTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add) {
                Filter();
            }
        }

        void AgentTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // After a deletion, the not-in-team filter must drop the agent that its loop now
            // skips.
            Filter();
        }

        protected BindingSource m_BindingSourceAgentTableInTeam;
        protected BindingSource m_BindingSourceAgentTableNotInTeam;
        protected Binding m_NameBinding;
        protected Binding m_DescriptionBinding;
        /// <summary>
        /// This source is the parent of the association source, so its position decides which
        /// team's links are listed.
        /// </summary>
        private BindingSource m_BindingSourceTeamTable;
        private BindingSource m_BindingSourceTeamAssociationTable;

        void m_BindingSourceTeamAssociationTable_ListChanged(
            object sender, ListChangedEventArgs e)
        {
            // This runs for list resets when the team selection changes, and for added or removed
            // association rows.
            Filter();
        }

        /// <summary>
        /// The new team starts with its TeamId as its name and is then selected, with the name box
        /// focused so the user can rename it.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            AgentDataSet.TeamTableRow row = DataSet.AgentDataSet.TeamTable.NewTeamTableRow();
            // Concatenating with an empty string turns the id into text, so a new team with TeamId
            // 4 is named "4".
            row.Name = row.TeamId + "";
            row.Description = "";
            DataSet.AgentDataSet.TeamTable.AddTeamTableRow(row);
            m_BindingSourceTeamTable.ResetBindings(false); // Mono: the first row added to an empty table does not move the association source onto it
            // Selecting by value moves the team source onto the new row, so the text boxes edit
            // it.
            comboBoxTeam.SelectedValue = row.TeamId;
            textBoxName.Focus();
            // Selecting all the text lets the user's typing replace the placeholder name at once.
            textBoxName.SelectAll();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            // When the table is empty, SelectedValue is not an int, so the cast is only reached
            // when at least one team exists.
            if (DataSet.AgentDataSet.TeamTable.Rows.Count > 0) {
                // The row is found by its TeamId primary key, using the combo box's current value.
                DataSet.AgentDataSet.TeamTable.RemoveTeamTableRow(DataSet.AgentDataSet.TeamTable.FindByTeamId((int)this.comboBoxTeam.SelectedValue));
            }
        }

        /// <summary>
        /// Removes the double-clicked agent's link to the selected team. The association
        /// ListChanged handler then moves the agent to the other list.
        /// </summary>
        private void listBoxAgents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBoxAgentsInTeam.Items.Count > 0) {
                int teamId = (int)comboBoxTeam.SelectedValue;
                // The casts rely on a team being selected in the combo box and an agent being
                // selected in the list.
                int agentId = (int)listBoxAgentsInTeam.SelectedValue;
                // A link row exists here because this list is filtered to agents linked to the
                // current team.
                AgentDataSet.TeamAssociationTableRow teamAssociation = DataSet.AgentDataSet.TeamAssociationTable.FindByAgentIdTeamId(agentId, teamId);
                DataSet.AgentDataSet.TeamAssociationTable.RemoveTeamAssociationTableRow(teamAssociation);
            }
        }

        /// <summary>
        /// Only agents without a link to the selected team are listed here, so the added (AgentId,
        /// TeamId) row does not duplicate an existing one.
        /// </summary>
        private void listBoxAgentsAll_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBoxAgentsNotInTeam.Items.Count > 0) {
                int teamId = (int)comboBoxTeam.SelectedValue;
                int agentId = (int)listBoxAgentsNotInTeam.SelectedValue;
                // The new row is filled before it is added, so the association list reports a
                // complete row and Filter moves the agent into the in-team list.
                AgentDataSet.TeamAssociationTableRow teamAssociation = DataSet.AgentDataSet.TeamAssociationTable.NewTeamAssociationTableRow();
                teamAssociation.AgentId = agentId;
                teamAssociation.TeamId = teamId;
                DataSet.AgentDataSet.TeamAssociationTable.AddTeamAssociationTableRow(teamAssociation);
            }
        }
    }
}
