/*
 * Edits roles and which agents belong to them in the shared data set. A combo box picks the
 * current role, whose name and description the text boxes edit, and a child binding source over
 * the RoleTable_RoleAssociationTable relation holds that role's association rows. Two list boxes
 * over the agent table show the agents in the role and the agents outside it, each narrowed by a
 * filter string built from those rows. Double-clicking an agent adds or removes its association
 * row. Any change to the associations, and any added or deleted agent, rebuilds both filters, so
 * the agent moves from one list to the other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace TeamworkDataSetLib.Controls
{
    public class RoleEditControl : EditControlHelpers.EditControl
    {
        private BindingSource m_BindingSourceRoleTable;
        private BindingSource m_BindingSourceAgentTable;
        /// <summary>
        /// Kept apart from m_BindingSourceAgentTable so the two lists carry different filters and
        /// positions over one table.
        /// </summary>
        private BindingSource m_BindingSourceAgentTableAll;
        /// <summary>
        /// Bound through the role source, so it lists only the association rows of the current
        /// role, and its contents change when another role becomes current.
        /// </summary>
        private BindingSource m_BindingSourceRoleAssociationTable;
        private Binding m_NameBinding;
        private Binding m_DescriptionBinding;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBoxAgentsAll;
        private System.Windows.Forms.ListBox listBoxAgentsAll;
        private System.Windows.Forms.GroupBox groupBoxAgent;
        private System.Windows.Forms.ListBox listBoxAgents;
        private System.Windows.Forms.GroupBox groupBoxTeam;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleEditControl));
            this.groupBoxAgentsAll = new System.Windows.Forms.GroupBox();
            this.listBoxAgentsAll = new System.Windows.Forms.ListBox();
            this.groupBoxAgent = new System.Windows.Forms.GroupBox();
            this.listBoxAgents = new System.Windows.Forms.ListBox();
            this.groupBoxTeam = new System.Windows.Forms.GroupBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBoxAgentsAll.SuspendLayout();
            this.groupBoxAgent.SuspendLayout();
            this.groupBoxTeam.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAgentsAll
            // 
            this.groupBoxAgentsAll.Controls.Add(this.listBoxAgentsAll);
            this.groupBoxAgentsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAgentsAll.Location = new System.Drawing.Point(0, 229);
            this.groupBoxAgentsAll.Name = "groupBoxAgentsAll";
            this.groupBoxAgentsAll.Size = new System.Drawing.Size(150, 109);
            this.groupBoxAgentsAll.TabIndex = 50;
            this.groupBoxAgentsAll.TabStop = false;
            this.groupBoxAgentsAll.Text = "Agents not in Role";
            // 
            // listBoxAgentsAll
            // 
            this.listBoxAgentsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAgentsAll.FormattingEnabled = true;
            this.listBoxAgentsAll.Location = new System.Drawing.Point(3, 16);
            this.listBoxAgentsAll.Name = "listBoxAgentsAll";
            this.listBoxAgentsAll.Size = new System.Drawing.Size(144, 82);
            this.listBoxAgentsAll.TabIndex = 0;
            this.listBoxAgentsAll.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAgentsAll_MouseDoubleClick);
            // 
            // groupBoxAgent
            // 
            this.groupBoxAgent.Controls.Add(this.listBoxAgents);
            this.groupBoxAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAgent.Location = new System.Drawing.Point(0, 126);
            this.groupBoxAgent.Name = "groupBoxAgent";
            this.groupBoxAgent.Size = new System.Drawing.Size(150, 103);
            this.groupBoxAgent.TabIndex = 47;
            this.groupBoxAgent.TabStop = false;
            this.groupBoxAgent.Text = "Agents in Role";
            // 
            // listBoxAgents
            // 
            this.listBoxAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAgents.FormattingEnabled = true;
            this.listBoxAgents.Location = new System.Drawing.Point(3, 16);
            this.listBoxAgents.Name = "listBoxAgents";
            this.listBoxAgents.Size = new System.Drawing.Size(144, 82);
            this.listBoxAgents.TabIndex = 0;
            this.listBoxAgents.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAgents_MouseDoubleClick);
            // 
            // groupBoxTeam
            // 
            this.groupBoxTeam.Controls.Add(this.textBoxDescription);
            this.groupBoxTeam.Controls.Add(this.label2);
            this.groupBoxTeam.Controls.Add(this.textBoxName);
            this.groupBoxTeam.Controls.Add(this.label1);
            this.groupBoxTeam.Controls.Add(this.comboBoxRole);
            this.groupBoxTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTeam.Location = new System.Drawing.Point(0, 25);
            this.groupBoxTeam.Name = "groupBoxTeam";
            this.groupBoxTeam.Size = new System.Drawing.Size(150, 101);
            this.groupBoxTeam.TabIndex = 48;
            this.groupBoxTeam.TabStop = false;
            this.groupBoxTeam.Text = "Role";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(75, 69);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(70, 20);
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
            this.textBoxName.Size = new System.Drawing.Size(95, 20);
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
            // comboBoxRole
            // 
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(9, 16);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(136, 21);
            this.comboBoxRole.TabIndex = 47;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.deleteToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(150, 25);
            this.toolStrip1.TabIndex = 49;
            this.toolStrip1.Text = "toolStrip1";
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
            // RoleEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAgentsAll);
            this.Controls.Add(this.groupBoxAgent);
            this.Controls.Add(this.groupBoxTeam);
            this.Controls.Add(this.toolStrip1);
            this.Name = "RoleEditControl";
            this.Size = new System.Drawing.Size(150, 338);
            this.groupBoxAgentsAll.ResumeLayout(false);
            this.groupBoxAgent.ResumeLayout(false);
            this.groupBoxTeam.ResumeLayout(false);
            this.groupBoxTeam.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public RoleEditControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Attaches the table events and then builds the sources. Filter runs last because it reads
        /// the role and association sources, which must already exist.
        /// </summary>
        protected override void DataBind()
        {
            DataSet.AgentDataSet.AgentTable.RowDeleted += new System.Data.DataRowChangeEventHandler(AgentTable_RowDeleted);
            DataSet.AgentDataSet.AgentTable.RowChanged += new System.Data.DataRowChangeEventHandler(AgentTable_RowChanged);

            m_BindingSourceRoleTable = new BindingSource();
            m_BindingSourceRoleTable.DataSource = DataSet.AgentDataSet;
            m_BindingSourceRoleTable.DataMember = DataSet.AgentDataSet.RoleTable.TableName;

            m_BindingSourceAgentTable = new BindingSource();
            m_BindingSourceAgentTable.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTable.DataMember = DataSet.AgentDataSet.AgentTable.TableName;

            m_BindingSourceAgentTableAll = new BindingSource();
            m_BindingSourceAgentTableAll.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTableAll.DataMember = DataSet.AgentDataSet.AgentTable.TableName;

            // The data member names a relation, not a table, so this source follows the current
            // row of the role source.
            m_BindingSourceRoleAssociationTable = new BindingSource();
            m_BindingSourceRoleAssociationTable.DataSource = m_BindingSourceRoleTable;
            m_BindingSourceRoleAssociationTable.DataMember = "RoleTable_RoleAssociationTable";
            // ListChanged covers an added or removed association and the switch to another role;
            // each of these changes which agents belong in each list.
            m_BindingSourceRoleAssociationTable.ListChanged += new System.ComponentModel.ListChangedEventHandler(m_BindingSourceRoleAssociationTable_ListChanged);

            m_NameBinding = new Binding("Text", m_BindingSourceRoleTable, DataSet.AgentDataSet.RoleTable.NameColumn.ColumnName);
            m_DescriptionBinding = new Binding("Text", m_BindingSourceRoleTable, DataSet.AgentDataSet.RoleTable.DescriptionColumn.ColumnName);

            comboBoxRole.DataSource = m_BindingSourceRoleTable;
            comboBoxRole.DisplayMember = DataSet.AgentDataSet.RoleTable.NameColumn.ColumnName;
            comboBoxRole.ValueMember = DataSet.AgentDataSet.RoleTable.RoleIdColumn.ColumnName;

            listBoxAgents.DataSource = m_BindingSourceAgentTable;
            listBoxAgents.DisplayMember = DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            listBoxAgents.ValueMember = DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;

            listBoxAgentsAll.DataSource = m_BindingSourceAgentTableAll;
            listBoxAgentsAll.DisplayMember = DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            listBoxAgentsAll.ValueMember = DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;

            textBoxName.DataBindings.Clear();
            textBoxName.DataBindings.Add(m_NameBinding);

            textBoxDescription.DataBindings.Clear();
            textBoxDescription.DataBindings.Add(m_DescriptionBinding);

            this.Filter();
        }

        /// <summary>
        /// Only additions matter here. The filters test AgentId alone, so editing a name leaves
        /// every agent in its list, while a new agent needs a place in the not-in-role list.
        /// </summary>
        private void AgentTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Action == System.Data.DataRowAction.Add)
            {
                this.Filter();
            }
        }

        /// <summary>
        /// A deleted agent must drop out of the not-in-role list, which GetFilterExpressionExcluded
        /// builds by scanning the table.
        /// </summary>
        private void AgentTable_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            this.Filter();
        }

        private void m_BindingSourceRoleAssociationTable_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.Filter();
        }

        /// <summary>
        /// Rebuilds both filters from scratch on each call, so the result depends only on the data
        /// set's current contents.
        /// </summary>
        private void Filter()
        {
            this.m_BindingSourceAgentTable.Filter = this.GetFilterExpression();

            this.m_BindingSourceAgentTableAll.Filter = this.GetFilterExpressionExcluded();
        }

        /// <summary>
        /// Builds an OR of AgentId tests from the current role's association rows. For rows holding
        /// agents 3 and 7 the result is AgentId='3' OR AgentId='7'. OR goes only between terms, so
        /// the last term has none after it.
        /// </summary>
        private string GetFilterExpression()
        {
            StringBuilder ReturnString = new StringBuilder();

            for (int i = 0; i < this.m_BindingSourceRoleAssociationTable.Count; i++)
            {
                System.Data.DataRowView Drv = this.m_BindingSourceRoleAssociationTable[i] as System.Data.DataRowView;
                AgentDataSet.RoleAssociationTableRow RoleAssRow = Drv.Row as AgentDataSet.RoleAssociationTableRow;

                ReturnString.Append("AgentId='");
                ReturnString.Append(RoleAssRow.AgentId);
                ReturnString.Append("'");
                if (i != this.m_BindingSourceRoleAssociationTable.Count - 1)
                {
                    ReturnString.Append(" OR ");
                }
            }

            if (ReturnString.Length == 0)
            {
                ReturnString.Append("AgentId='-1'"); // Don't show any records.
            }

            return ReturnString.ToString();
        }

        /// <summary>
        /// Builds the complement by scanning every agent and asking the association table whether
        /// the pair of that agent and the current role exists. For agents 1, 2 and 3 with only 2 in
        /// the role, the result is AgentId='1' OR AgentId='3'. With no current role the list stays
        /// empty, and the fallback hides every agent.
        /// </summary>
        private string GetFilterExpressionExcluded()
        {
            List<string> FilterList = new List<string>();

            System.Data.DataRowView Drv = this.m_BindingSourceRoleTable.Current as System.Data.DataRowView;
            if (Drv != null)
            {
                AgentDataSet.RoleTableRow RoleRow = Drv.Row as AgentDataSet.RoleTableRow;
                int RoleId = RoleRow.RoleId;

                for (int i = 0; i < DataSet.AgentDataSet.AgentTable.Rows.Count; i++)
                {
                    // A deleted agent stays in the table until its deletion is accepted.
                    if (DataSet.AgentDataSet.AgentTable[i].RowState == System.Data.DataRowState.Deleted)
                    {
                        continue;
                    }
                    // The skip above matters here, because reading AgentId through a deleted row's
                    // current version throws DeletedRowInaccessibleException.
                    AgentDataSet.RoleAssociationTableRow RoleAssRow = DataSet.AgentDataSet.RoleAssociationTable.FindByAgentIdRoleId(DataSet.AgentDataSet.AgentTable[i].AgentId, RoleId);
                    if (RoleAssRow == null) // the agent is not in the role
                    {
                        FilterList.Add("AgentId='" + DataSet.AgentDataSet.AgentTable[i].AgentId + "'");
                    }
                }
            }

            StringBuilder ReturnString = new StringBuilder();
            for (int i = 0; i < FilterList.Count; i++)
            {
                ReturnString.Append(FilterList[i]);
                if (i != FilterList.Count - 1)
                {
                    ReturnString.Append(" OR ");
                }
            }

            if (ReturnString.Length == 0)
            {
                ReturnString.Append("AgentId='-1'"); // Don't show any records.
            }

            return ReturnString.ToString();
        }

        /// <summary>
        /// Adds a role named after the RoleId the new row already carries, then selects it. For
        /// example, id 4 gives the name "4", an empty description and no agents, so once the
        /// filters are rebuilt every agent shows in the not-in-role list.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            AgentDataSet.RoleTableRow Row = DataSet.AgentDataSet.RoleTable.NewRoleTableRow();
            Row.Name = Row.RoleId + "";
            Row.Description = "";
            DataSet.AgentDataSet.RoleTable.AddRoleTableRow(Row);

            m_BindingSourceRoleTable.ResetBindings(false); // Mono: the first row added to an empty table does not move the association source onto it
            // Selecting by value moves the role source, and with it the association source, onto
            // the new row.
            this.comboBoxRole.SelectedValue = Row.RoleId;

            this.textBoxName.Focus();
            this.textBoxName.SelectAll();
        }

        /// <summary>
        /// Removes the role chosen in comboBoxRole. The Rows.Count check keeps an empty table from
        /// reaching the cast of a null SelectedValue.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (DataSet.AgentDataSet.RoleTable.Rows.Count > 0)
            {
                DataSet.AgentDataSet.RoleTable.RemoveRoleTableRow(DataSet.AgentDataSet.RoleTable.FindByRoleId((int)this.comboBoxRole.SelectedValue));
            }
        }

        /// <summary>
        /// Takes the selected agent out of the current role by removing its association row. The
        /// association source's ListChanged then rebuilds both filters, which moves the agent to
        /// the not-in-role list. The Items.Count check keeps an empty list from reaching the cast.
        /// </summary>
        private void listBoxAgents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBoxAgents.Items.Count > 0)
            {
                int RoleId = (int)comboBoxRole.SelectedValue;
                int AgentId = (int)listBoxAgents.SelectedValue;

                DataSet.AgentDataSet.RoleAssociationTable.RemoveRoleAssociationTableRow(DataSet.AgentDataSet.RoleAssociationTable.FindByAgentIdRoleId(AgentId, RoleId));
            }
        }

        /// <summary>
        /// Puts the selected agent into the current role by adding an association row for the pair.
        /// The new row raises ListChanged on the association source, which moves the agent into the
        /// in-role list. An agent already in the role is filtered out of this list, so it cannot be
        /// picked again here.
        /// </summary>
        private void listBoxAgentsAll_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBoxAgentsAll.Items.Count > 0)
            {
                int RoleId = (int)comboBoxRole.SelectedValue;
                int AgentId = (int)listBoxAgentsAll.SelectedValue;

                AgentDataSet.RoleAssociationTableRow RoleAssRow = DataSet.AgentDataSet.RoleAssociationTable.NewRoleAssociationTableRow();
                RoleAssRow.AgentId = AgentId;
                RoleAssRow.RoleId = RoleId;

                DataSet.AgentDataSet.RoleAssociationTable.AddRoleAssociationTableRow(RoleAssRow);
            }
        }
    }
}
