namespace TeamworkDataSetLib.Controls
{
    partial class SequenceEditControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequenceEditControl));
            this.groupBoxSelectAgent = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOrientation = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxVelocity = new System.Windows.Forms.TextBox();
            this.comboBoxActionType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxAgent = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.groupBoxActionSpecs = new System.Windows.Forms.GroupBox();
            this.checkBoxEnforce = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxEnforceVelocity = new System.Windows.Forms.TextBox();
            this.textBoxTimeStep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.actionEditControl1 = new TeamworkDataSetLib.Controls.ActionEditControl();
            this.groupBoxSelectAgent.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBoxActionSpecs.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSelectAgent
            // 
            this.groupBoxSelectAgent.Controls.Add(this.label5);
            this.groupBoxSelectAgent.Controls.Add(this.textBoxOrientation);
            this.groupBoxSelectAgent.Controls.Add(this.label4);
            this.groupBoxSelectAgent.Controls.Add(this.textBoxVelocity);
            this.groupBoxSelectAgent.Controls.Add(this.comboBoxActionType);
            this.groupBoxSelectAgent.Controls.Add(this.label3);
            this.groupBoxSelectAgent.Controls.Add(this.label2);
            this.groupBoxSelectAgent.Controls.Add(this.comboBoxAgent);
            this.groupBoxSelectAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSelectAgent.Location = new System.Drawing.Point(0, 25);
            this.groupBoxSelectAgent.Name = "groupBoxSelectAgent";
            this.groupBoxSelectAgent.Size = new System.Drawing.Size(235, 129);
            this.groupBoxSelectAgent.TabIndex = 0;
            this.groupBoxSelectAgent.TabStop = false;
            this.groupBoxSelectAgent.Text = "Generator";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Estimated Orientation:";
            // 
            // textBoxOrientation
            // 
            this.textBoxOrientation.Location = new System.Drawing.Point(122, 99);
            this.textBoxOrientation.Name = "textBoxOrientation";
            this.textBoxOrientation.Size = new System.Drawing.Size(108, 20);
            this.textBoxOrientation.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Estimated Velocity:";
            // 
            // textBoxVelocity
            // 
            this.textBoxVelocity.Location = new System.Drawing.Point(108, 73);
            this.textBoxVelocity.Name = "textBoxVelocity";
            this.textBoxVelocity.Size = new System.Drawing.Size(122, 20);
            this.textBoxVelocity.TabIndex = 7;
            // 
            // comboBoxActionType
            // 
            this.comboBoxActionType.FormattingEnabled = true;
            this.comboBoxActionType.Location = new System.Drawing.Point(87, 46);
            this.comboBoxActionType.Name = "comboBoxActionType";
            this.comboBoxActionType.Size = new System.Drawing.Size(143, 21);
            this.comboBoxActionType.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Current Agent:";
            // 
            // comboBoxAgent
            // 
            this.comboBoxAgent.FormattingEnabled = true;
            this.comboBoxAgent.Location = new System.Drawing.Point(87, 19);
            this.comboBoxAgent.Name = "comboBoxAgent";
            this.comboBoxAgent.Size = new System.Drawing.Size(143, 21);
            this.comboBoxAgent.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.toolStripButtonDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(210, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::TeamworkDataSetLib.Properties.Resources.delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(235, 25);
            this.toolStrip2.TabIndex = 31;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // newToolStripButton1
            // 
            this.newToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton1.Image")));
            this.newToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton1.Name = "newToolStripButton1";
            this.newToolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton1.Text = "&New";
            this.newToolStripButton1.Click += new System.EventHandler(this.newToolStripButton1_Click);
            // 
            // groupBoxActionSpecs
            // 
            this.groupBoxActionSpecs.Controls.Add(this.checkBoxEnforce);
            this.groupBoxActionSpecs.Controls.Add(this.label7);
            this.groupBoxActionSpecs.Controls.Add(this.textBoxEnforceVelocity);
            this.groupBoxActionSpecs.Controls.Add(this.textBoxTimeStep);
            this.groupBoxActionSpecs.Controls.Add(this.label6);
            this.groupBoxActionSpecs.Controls.Add(this.textBoxTime);
            this.groupBoxActionSpecs.Controls.Add(this.label1);
            this.groupBoxActionSpecs.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxActionSpecs.Location = new System.Drawing.Point(0, 154);
            this.groupBoxActionSpecs.Name = "groupBoxActionSpecs";
            this.groupBoxActionSpecs.Size = new System.Drawing.Size(235, 117);
            this.groupBoxActionSpecs.TabIndex = 16;
            this.groupBoxActionSpecs.TabStop = false;
            this.groupBoxActionSpecs.Text = "Action Specifications";
            // 
            // checkBoxEnforce
            // 
            this.checkBoxEnforce.AutoSize = true;
            this.checkBoxEnforce.Location = new System.Drawing.Point(87, 97);
            this.checkBoxEnforce.Name = "checkBoxEnforce";
            this.checkBoxEnforce.Size = new System.Drawing.Size(69, 17);
            this.checkBoxEnforce.TabIndex = 22;
            this.checkBoxEnforce.Text = "Enforce?";
            this.checkBoxEnforce.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Velocity:";
            // 
            // textBoxEnforceVelocity
            // 
            this.textBoxEnforceVelocity.Location = new System.Drawing.Point(87, 71);
            this.textBoxEnforceVelocity.Name = "textBoxEnforceVelocity";
            this.textBoxEnforceVelocity.Size = new System.Drawing.Size(143, 20);
            this.textBoxEnforceVelocity.TabIndex = 20;
            this.textBoxEnforceVelocity.Text = "50";
            // 
            // textBoxTimeStep
            // 
            this.textBoxTimeStep.Location = new System.Drawing.Point(87, 45);
            this.textBoxTimeStep.Name = "textBoxTimeStep";
            this.textBoxTimeStep.Size = new System.Drawing.Size(143, 20);
            this.textBoxTimeStep.TabIndex = 19;
            this.textBoxTimeStep.Text = "1";
            this.textBoxTimeStep.TextChanged += new System.EventHandler(this.textBoxTimeStep_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Time Step:";
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(87, 19);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.Size = new System.Drawing.Size(143, 20);
            this.textBoxTime.TabIndex = 17;
            this.textBoxTime.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Time:";
            // 
            // actionEditControl1
            // 
            this.actionEditControl1.AutoScroll = true;
            this.actionEditControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.actionEditControl1.Location = new System.Drawing.Point(0, 271);
            this.actionEditControl1.Name = "actionEditControl1";
            this.actionEditControl1.Size = new System.Drawing.Size(235, 388);
            this.actionEditControl1.TabIndex = 2;
            // 
            // SequenceEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.actionEditControl1);
            this.Controls.Add(this.groupBoxActionSpecs);
            this.Controls.Add(this.groupBoxSelectAgent);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SequenceEditControl";
            this.Size = new System.Drawing.Size(235, 662);
            this.groupBoxSelectAgent.ResumeLayout(false);
            this.groupBoxSelectAgent.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBoxActionSpecs.ResumeLayout(false);
            this.groupBoxActionSpecs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSelectAgent;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ComboBox comboBoxAgent;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private ActionEditControl actionEditControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxActionType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton newToolStripButton1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxOrientation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxVelocity;
        private System.Windows.Forms.GroupBox groupBoxActionSpecs;
        private System.Windows.Forms.CheckBox checkBoxEnforce;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxEnforceVelocity;
        private System.Windows.Forms.TextBox textBoxTimeStep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Label label1;
    }
}
