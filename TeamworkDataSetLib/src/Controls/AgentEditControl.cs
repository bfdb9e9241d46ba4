/*
 * Edits the agent rows of the shared data set. One combo box picks the agent whose name and
 * description the two text boxes edit, and a second combo box over the same table picks that
 * agent's owner. Choosing an agent moves the owner box to the agent's AgentOwnerId, and a choice
 * in the owner box writes the picked row's AgentId back into the agent row. Every column change in
 * the table re-selects both boxes, and m_Refreshing keeps those moves by the control from being
 * taken as choices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamworkDataSetLib.Controls
{
    public class AgentEditControl : EditControlHelpers.EditControl
    {
        /// <summary>
        /// Its current row is the agent being edited; it feeds the agent combo box and both text
        /// boxes.
        /// </summary>
        private BindingSource m_BindingSourceAgentTable;
        /// <summary>
        /// A second source over the same table, so the owner box keeps its own position apart from
        /// the agent picked.
        /// </summary>
        private BindingSource m_BindingSourceAgentTableOwner;
        private Binding m_NameBinding;
        private Binding m_DescriptionBinding;
        /// <summary>
        /// Set while the control itself moves the boxes (a refresh, a delete): under Mono that moves
        /// the bound positions, and the CurrentChanged handlers must not take it for a choice.
        /// </summary>
        private bool m_Refreshing;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBoxAgent;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxAgent;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private Label label3;
        private ComboBox comboBoxOwner;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentEditControl));
            this.groupBoxAgent = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxOwner = new System.Windows.Forms.ComboBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxAgent = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBoxAgent.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAgent
            // 
            this.groupBoxAgent.Controls.Add(this.label3);
            this.groupBoxAgent.Controls.Add(this.comboBoxOwner);
            this.groupBoxAgent.Controls.Add(this.textBoxDescription);
            this.groupBoxAgent.Controls.Add(this.label2);
            this.groupBoxAgent.Controls.Add(this.textBoxName);
            this.groupBoxAgent.Controls.Add(this.label1);
            this.groupBoxAgent.Controls.Add(this.comboBoxAgent);
            this.groupBoxAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAgent.Location = new System.Drawing.Point(0, 25);
            this.groupBoxAgent.Name = "groupBoxAgent";
            this.groupBoxAgent.Size = new System.Drawing.Size(186, 126);
            this.groupBoxAgent.TabIndex = 50;
            this.groupBoxAgent.TabStop = false;
            this.groupBoxAgent.Text = "Agent";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Owner:";
            // 
            // comboBoxOwner
            // 
            this.comboBoxOwner.FormattingEnabled = true;
            this.comboBoxOwner.Location = new System.Drawing.Point(50, 95);
            this.comboBoxOwner.Name = "comboBoxOwner";
            this.comboBoxOwner.Size = new System.Drawing.Size(131, 21);
            this.comboBoxOwner.TabIndex = 52;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(75, 69);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(106, 20);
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
            this.textBoxName.Size = new System.Drawing.Size(131, 20);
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
            // comboBoxAgent
            // 
            this.comboBoxAgent.FormattingEnabled = true;
            this.comboBoxAgent.Location = new System.Drawing.Point(9, 16);
            this.comboBoxAgent.Name = "comboBoxAgent";
            this.comboBoxAgent.Size = new System.Drawing.Size(172, 21);
            this.comboBoxAgent.TabIndex = 47;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.deleteToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(186, 25);
            this.toolStrip1.TabIndex = 51;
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
            // AgentEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAgent);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AgentEditControl";
            this.Size = new System.Drawing.Size(186, 243);
            this.groupBoxAgent.ResumeLayout(false);
            this.groupBoxAgent.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public AgentEditControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds fresh sources over the current DataSet.AgentDataSet on each call and rebinds the
        /// controls. The ColumnChanged handler is attached to the table itself, so an edit made
        /// through any control raises a refresh.
        /// </summary>
        protected override void DataBind()
        {
            DataSet.AgentDataSet.AgentTable.ColumnChanged += new System.Data.DataColumnChangeEventHandler(AgentTable_ColumnChanged);

            // Mono keeps a cleared binding listening to its source, and the name box's binding of an
            // earlier DataBind would write an edit into the earlier data set; emptying the earlier
            // sources silences it.
            if (m_BindingSourceAgentTable != null)
            {
                m_BindingSourceAgentTable.DataSource = null;
                m_BindingSourceAgentTableOwner.DataSource = null;
            }
            m_BindingSourceAgentTable = new BindingSource();
            m_BindingSourceAgentTable.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTable.DataMember = DataSet.AgentDataSet.AgentTable.TableName;
            m_BindingSourceAgentTable.CurrentChanged += new System.EventHandler(m_BindingSourceAgentTable_CurrentChanged);

            m_BindingSourceAgentTableOwner = new BindingSource();
            m_BindingSourceAgentTableOwner.DataSource = DataSet.AgentDataSet;
            m_BindingSourceAgentTableOwner.DataMember = DataSet.AgentDataSet.AgentTable.TableName;
            m_BindingSourceAgentTableOwner.CurrentChanged += new System.EventHandler(m_BindingSourceAgentTableOwner_CurrentChanged);

            // Both text boxes follow m_BindingSourceAgentTable, so they show the agent chosen in
            // comboBoxAgent and never the owner.
            m_NameBinding = new Binding("Text", m_BindingSourceAgentTable, DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName);
            m_DescriptionBinding = new Binding("Text", m_BindingSourceAgentTable, DataSet.AgentDataSet.AgentTable.DescriptionColumn.ColumnName);

            comboBoxAgent.DataSource = m_BindingSourceAgentTable;
            comboBoxAgent.DisplayMember = DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            comboBoxAgent.ValueMember = DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;

            comboBoxOwner.DataSource = m_BindingSourceAgentTableOwner;
            comboBoxOwner.DisplayMember = DataSet.AgentDataSet.AgentTable.NameColumn.ColumnName;
            comboBoxOwner.ValueMember = DataSet.AgentDataSet.AgentTable.AgentIdColumn.ColumnName;

            // Clearing first drops the binding of an earlier DataBind, since a control takes only
            // one binding per property and adding a second throws.
            textBoxName.DataBindings.Clear();
            textBoxName.DataBindings.Add(m_NameBinding);

            textBoxDescription.DataBindings.Clear();
            textBoxDescription.DataBindings.Add(m_DescriptionBinding);
        }

        private void RefreshComboBoxes()
        {
            RefreshComboBox(comboBoxAgent);
            RefreshComboBox(comboBoxOwner);
        }

        /// <summary>
        /// Sets the selection to none and then back to the saved index, so the box re-reads its
        /// item text after a column change, such as a renamed agent. m_Refreshing covers both steps
        /// so the CurrentChanged handlers skip the moves. A box with no selection saves -1 and
        /// stays on none.
        /// </summary>
        private void RefreshComboBox(ComboBox box)
        {
            int SelectedIndex = box.SelectedIndex;
            m_Refreshing = true;
            box.SelectedIndex = -1;
            box.SelectedIndex = SelectedIndex;
            m_Refreshing = false;
        }

        private void AgentTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            RefreshComboBoxes();
        }

        /// <summary>
        /// Shows the agent's owner. Selecting AgentOwnerId in comboBoxOwner moves the owner source
        /// when the value differs, and that source's handler then writes the same id back into the
        /// agent row. A new agent owns itself, so the owner box shows its own name.
        /// </summary>
        private void m_BindingSourceAgentTable_CurrentChanged(object sender, EventArgs e)
        {
            System.Data.DataRowView DrvAgent = this.m_BindingSourceAgentTable.Current as System.Data.DataRowView;
            if (DrvAgent != null && !m_Refreshing)
            {
                AgentDataSet.AgentTableRow AgentRow = DrvAgent.Row as AgentDataSet.AgentTableRow;

                comboBoxOwner.SelectedValue = AgentRow.AgentOwnerId;
            }
        }

        /// <summary>
        /// Writes the owner box's choice into the agent row. It reads the agent from the other
        /// source and skips while either source has no current row.
        /// </summary>
        private void m_BindingSourceAgentTableOwner_CurrentChanged(object sender, EventArgs e)
        {
            System.Data.DataRowView DrvAgent = this.m_BindingSourceAgentTable.Current as System.Data.DataRowView;
            System.Data.DataRowView DrvOwner = this.m_BindingSourceAgentTableOwner.Current as System.Data.DataRowView;
            if (DrvAgent != null && DrvOwner != null && !m_Refreshing)
            {
                AgentDataSet.AgentTableRow AgentRow = DrvAgent.Row as AgentDataSet.AgentTableRow;
                AgentDataSet.AgentTableRow OwnerRow = DrvOwner.Row as AgentDataSet.AgentTableRow;

                AgentRow.AgentOwnerId = OwnerRow.AgentId;
            }
        }

        /// <summary>
        /// Adds an agent and puts it up for editing. AgentId is read from the new row before it is
        /// added; for example, an id of 5 gives the name "5" and an owner id of 5, which makes the
        /// new agent its own owner.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            AgentDataSet.AgentTableRow Row = DataSet.AgentDataSet.AgentTable.NewAgentTableRow();
            Row.Name = Row.AgentId + "";
            Row.Description = "";
            Row.AgentOwnerId = Row.AgentId;
            DataSet.AgentDataSet.AgentTable.AddAgentTableRow(Row);

            // Selecting by value moves the agent source onto the new row, so the text boxes edit
            // it. Focusing and selecting the name text lets the placeholder be typed over.
            this.comboBoxAgent.SelectedValue = Row.AgentId;

            this.textBoxName.Focus();
            this.textBoxName.SelectAll();
        }

        /// <summary>
        /// Removes the agent chosen in comboBoxAgent. The Rows.Count check keeps an empty table
        /// from reaching the cast of a null SelectedValue.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (DataSet.AgentDataSet.AgentTable.Rows.Count > 0)
            {
                // The removal moves the binding positions; with m_Refreshing set, neither handler
                // writes an owner during it.
                m_Refreshing = true;
                DataSet.AgentDataSet.AgentTable.RemoveAgentTableRow(DataSet.AgentDataSet.AgentTable.FindByAgentId((int)this.comboBoxAgent.SelectedValue));
                m_Refreshing = false;
                // Mono leaves the agent box on no item; it shows the agent that is now current.
                comboBoxAgent.SelectedIndex = m_BindingSourceAgentTable.Position;
                // Called by hand because the handler skipped the move during the removal, so the
                // owner box follows the agent that is now current.
                m_BindingSourceAgentTable_CurrentChanged(this, EventArgs.Empty);
            }
        }

    }
}
