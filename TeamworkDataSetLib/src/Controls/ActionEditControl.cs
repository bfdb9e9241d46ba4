/*
 * Shows one action row in read-only text boxes split into an Action group and an Agent group. One
 * BindingSource carries the row, and every box is bound to it by property name, so changing its
 * DataSource refreshes all boxes at once. DataBind resets the source to the row type and rebuilds
 * each binding with a Format handler that turns identifiers into readable names.
 * SetActionDataSetActionId looks up a table row, converts it through DataSet.Get and passes it to
 * SetActionDataSetRow, so both entry points end in the same source swap. A row shown before
 * DataBind runs is dropped by that call.
 */
using System;
using System.Windows.Forms;

namespace TeamworkDataSetLib.Controls
{
    /// <summary>
    /// Shows the fields of one action: time, position, yaw, motion, type and parameter, and the
    /// agent with its owner, teams and roles. The boxes are bound to the row set last, which is
    /// either given whole or looked up by its id in the bound data set. Nothing is written back.
    /// </summary>
    public class ActionEditControl : EditControlHelpers.EditControl
    {
        /// <summary>
        /// Shared by all thirteen bindings; it holds either the ActionDataSetRow type or the single
        /// row being shown.
        /// </summary>
        private BindingSource m_BindingSourceActionDataSetRow;

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only reaches the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBoxAction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxActionType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxActionParameter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxZ;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxYaw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxVelocity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxAcceleration;
        private System.Windows.Forms.GroupBox groupBoxAgent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxAgent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxOwner;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxTeams;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxRoles;

        /// <summary>
        /// Labels and boxes sit in rows 26 pixels apart, starting at y 19 inside each group. Both
        /// groups dock to the top, and the order they are added keeps Action above Agent (Agent
        /// starts at y 253).
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxAction = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxActionType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxActionParameter = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxY = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxZ = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxYaw = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxVelocity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxAcceleration = new System.Windows.Forms.TextBox();
            this.groupBoxAgent = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxAgent = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxOwner = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTeams = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxRoles = new System.Windows.Forms.TextBox();
            this.groupBoxAction.SuspendLayout();
            this.groupBoxAgent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAction
            // 
            this.groupBoxAction.Controls.Add(this.textBoxTime);
            this.groupBoxAction.Controls.Add(this.label1);
            this.groupBoxAction.Controls.Add(this.textBoxActionType);
            this.groupBoxAction.Controls.Add(this.label2);
            this.groupBoxAction.Controls.Add(this.textBoxActionParameter);
            this.groupBoxAction.Controls.Add(this.label3);
            this.groupBoxAction.Controls.Add(this.textBoxX);
            this.groupBoxAction.Controls.Add(this.label4);
            this.groupBoxAction.Controls.Add(this.textBoxY);
            this.groupBoxAction.Controls.Add(this.label5);
            this.groupBoxAction.Controls.Add(this.textBoxZ);
            this.groupBoxAction.Controls.Add(this.label6);
            this.groupBoxAction.Controls.Add(this.textBoxYaw);
            this.groupBoxAction.Controls.Add(this.label7);
            this.groupBoxAction.Controls.Add(this.textBoxVelocity);
            this.groupBoxAction.Controls.Add(this.label8);
            this.groupBoxAction.Controls.Add(this.textBoxAcceleration);
            this.groupBoxAction.Controls.Add(this.label9);
            this.groupBoxAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAction.Location = new System.Drawing.Point(0, 0);
            this.groupBoxAction.Name = "groupBoxAction";
            this.groupBoxAction.Size = new System.Drawing.Size(235, 253);
            this.groupBoxAction.TabIndex = 0;
            this.groupBoxAction.TabStop = false;
            this.groupBoxAction.Text = "Action";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Time:";
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(87, 19);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.ReadOnly = true;
            this.textBoxTime.Size = new System.Drawing.Size(143, 20);
            this.textBoxTime.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Type:";
            // 
            // textBoxActionType
            // 
            this.textBoxActionType.Location = new System.Drawing.Point(87, 45);
            this.textBoxActionType.Name = "textBoxActionType";
            this.textBoxActionType.ReadOnly = true;
            this.textBoxActionType.Size = new System.Drawing.Size(143, 20);
            this.textBoxActionType.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Parameter:";
            // 
            // textBoxActionParameter
            // 
            this.textBoxActionParameter.Location = new System.Drawing.Point(87, 71);
            this.textBoxActionParameter.Name = "textBoxActionParameter";
            this.textBoxActionParameter.ReadOnly = true;
            this.textBoxActionParameter.Size = new System.Drawing.Size(143, 20);
            this.textBoxActionParameter.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 100);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "X:";
            // 
            // textBoxX
            // 
            this.textBoxX.Location = new System.Drawing.Point(87, 97);
            this.textBoxX.Name = "textBoxX";
            this.textBoxX.ReadOnly = true;
            this.textBoxX.Size = new System.Drawing.Size(143, 20);
            this.textBoxX.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 126);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Y:";
            // 
            // textBoxY
            // 
            this.textBoxY.Location = new System.Drawing.Point(87, 123);
            this.textBoxY.Name = "textBoxY";
            this.textBoxY.ReadOnly = true;
            this.textBoxY.Size = new System.Drawing.Size(143, 20);
            this.textBoxY.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 152);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Z:";
            // 
            // textBoxZ
            // 
            this.textBoxZ.Location = new System.Drawing.Point(87, 149);
            this.textBoxZ.Name = "textBoxZ";
            this.textBoxZ.ReadOnly = true;
            this.textBoxZ.Size = new System.Drawing.Size(143, 20);
            this.textBoxZ.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 178);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Yaw:";
            // 
            // textBoxYaw
            // 
            this.textBoxYaw.Location = new System.Drawing.Point(87, 175);
            this.textBoxYaw.Name = "textBoxYaw";
            this.textBoxYaw.ReadOnly = true;
            this.textBoxYaw.Size = new System.Drawing.Size(143, 20);
            this.textBoxYaw.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 204);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "Velocity:";
            // 
            // textBoxVelocity
            // 
            this.textBoxVelocity.Location = new System.Drawing.Point(87, 201);
            this.textBoxVelocity.Name = "textBoxVelocity";
            this.textBoxVelocity.ReadOnly = true;
            this.textBoxVelocity.Size = new System.Drawing.Size(143, 20);
            this.textBoxVelocity.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 230);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "Acceleration:";
            // 
            // textBoxAcceleration
            // 
            this.textBoxAcceleration.Location = new System.Drawing.Point(87, 227);
            this.textBoxAcceleration.Name = "textBoxAcceleration";
            this.textBoxAcceleration.ReadOnly = true;
            this.textBoxAcceleration.Size = new System.Drawing.Size(143, 20);
            this.textBoxAcceleration.TabIndex = 18;
            // 
            // groupBoxAgent
            // 
            this.groupBoxAgent.Controls.Add(this.textBoxAgent);
            this.groupBoxAgent.Controls.Add(this.label10);
            this.groupBoxAgent.Controls.Add(this.textBoxOwner);
            this.groupBoxAgent.Controls.Add(this.label11);
            this.groupBoxAgent.Controls.Add(this.textBoxTeams);
            this.groupBoxAgent.Controls.Add(this.label12);
            this.groupBoxAgent.Controls.Add(this.textBoxRoles);
            this.groupBoxAgent.Controls.Add(this.label13);
            this.groupBoxAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAgent.Location = new System.Drawing.Point(0, 253);
            this.groupBoxAgent.Name = "groupBoxAgent";
            this.groupBoxAgent.Size = new System.Drawing.Size(235, 123);
            this.groupBoxAgent.TabIndex = 19;
            this.groupBoxAgent.TabStop = false;
            this.groupBoxAgent.Text = "Agent";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.TabIndex = 20;
            this.label10.Text = "Agent:";
            // 
            // textBoxAgent
            // 
            this.textBoxAgent.Location = new System.Drawing.Point(87, 19);
            this.textBoxAgent.Name = "textBoxAgent";
            this.textBoxAgent.ReadOnly = true;
            this.textBoxAgent.Size = new System.Drawing.Size(143, 20);
            this.textBoxAgent.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.TabIndex = 22;
            this.label11.Text = "Owner:";
            // 
            // textBoxOwner
            // 
            this.textBoxOwner.Location = new System.Drawing.Point(87, 45);
            this.textBoxOwner.Name = "textBoxOwner";
            this.textBoxOwner.ReadOnly = true;
            this.textBoxOwner.Size = new System.Drawing.Size(143, 20);
            this.textBoxOwner.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 74);
            this.label12.Name = "label12";
            this.label12.TabIndex = 24;
            this.label12.Text = "Teams:";
            // 
            // textBoxTeams
            // 
            this.textBoxTeams.Location = new System.Drawing.Point(87, 71);
            this.textBoxTeams.Name = "textBoxTeams";
            this.textBoxTeams.ReadOnly = true;
            this.textBoxTeams.Size = new System.Drawing.Size(143, 20);
            this.textBoxTeams.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 100);
            this.label13.Name = "label13";
            this.label13.TabIndex = 26;
            this.label13.Text = "Roles:";
            // 
            // textBoxRoles
            // 
            this.textBoxRoles.Location = new System.Drawing.Point(87, 97);
            this.textBoxRoles.Name = "textBoxRoles";
            this.textBoxRoles.ReadOnly = true;
            this.textBoxRoles.Size = new System.Drawing.Size(143, 20);
            this.textBoxRoles.TabIndex = 27;
            // 
            // ActionEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAgent);
            this.Controls.Add(this.groupBoxAction);
            this.Name = "ActionEditControl";
            this.Size = new System.Drawing.Size(235, 376);
            this.groupBoxAction.ResumeLayout(false);
            this.groupBoxAction.PerformLayout();
            this.groupBoxAgent.ResumeLayout(false);
            this.groupBoxAgent.PerformLayout();
            this.ResumeLayout(false);

        }

        public ActionEditControl()
        {
            this.InitializeComponent();

            // The source holds the shown row as its only item. Until a row is set, the row type
            // gives the bindings their properties.
            m_BindingSourceActionDataSetRow = new BindingSource();
            m_BindingSourceActionDataSetRow.DataSource = typeof(ActionDataSetRow);
        }

        /// <summary>
        /// Shows the given row, which need not belong to the bound data set (the player hands on
        /// interpolated rows).
        /// </summary>
        public void SetActionDataSetRow(ActionDataSetRow row)
        {
            // A null row is ignored, so the previously shown row stays on screen.
            if (row != null)
            {
                m_BindingSourceActionDataSetRow.DataSource = row;
            }
        }

        /// <summary>
        /// Shows the action with this id from the bound data set; an unknown id changes nothing.
        /// </summary>
        public void SetActionDataSetActionId(int actionId)
        {
            // FindByActionId returns null for an id that is not in the table.
            ActionDataSet.ActionTableRow actionTableRow = DataSet.ActionDataSet.ActionTable.FindByActionId(actionId);
            if (actionTableRow != null)
            {
                // Get turns the table row into the ActionDataSetRow shape that the bindings read.
                SetActionDataSetRow(DataSet.Get(actionTableRow));
            }
        }

        /// <summary>
        /// A newly bound data set starts with no row shown.
        /// </summary>
        protected override void DataBind()
        {
            // Resetting to the type also drops any row left over from the previous data set.
            m_BindingSourceActionDataSetRow.DataSource = typeof(ActionDataSetRow);

            // Each member must name a public property of ActionDataSetRow. The names need not
            // match the boxes, for example AgentOwner fills textBoxOwner.
            BindTextBox(textBoxTime, "Time");
            BindTextBox(textBoxActionType, "ActionType");
            BindTextBox(textBoxActionParameter, "ActionParameter");
            BindTextBox(textBoxX, "X");
            BindTextBox(textBoxY, "Y");
            BindTextBox(textBoxZ, "Z");
            BindTextBox(textBoxYaw, "Yaw");
            BindTextBox(textBoxVelocity, "Velocity");
            BindTextBox(textBoxAcceleration, "Acceleration");
            BindTextBox(textBoxAgent, "Agent");
            BindTextBox(textBoxOwner, "AgentOwner");
            BindTextBox(textBoxTeams, "Teams");
            BindTextBox(textBoxRoles, "Roles");
        }

        /// <summary>
        /// The row's properties are read-only, so the binding never writes back. A control cannot
        /// hold two bindings for the same property, so the old one is cleared first.
        /// </summary>
        private void BindTextBox(TextBox textBox, string member)
        {
            Binding binding = new Binding("Text", m_BindingSourceActionDataSetRow, member, true, DataSourceUpdateMode.Never);
            // Each new binding gets its own Format subscription; clearing the old binding removes
            // the old subscription with it.
            binding.Format += new ConvertEventHandler(Binding_Format);

            textBox.DataBindings.Clear();
            textBox.DataBindings.Add(binding);
        }

        /// <summary>
        /// Identifiers show their name; teams and roles show their names as "[A;B]".
        /// </summary>
        private void Binding_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value is Identifier)
            {
                // Only the name is shown; the id and description are left out.
                e.Value = ((Identifier)e.Value).Name;
            }
            else if (e.Value is IdentifierCollection)
            {
                // Any other value, such as Time, passes through unchanged and is converted to text
                // by the binding's default formatting.
                e.Value = ((IdentifierCollection)e.Value).ToStringShort(";");
            }
        }
    }
}
