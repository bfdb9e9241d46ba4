namespace EnvironmentDataSetLib.Controls
{
    partial class ObstacleManager
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxObstacles = new System.Windows.Forms.GroupBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxObstacles = new System.Windows.Forms.ListBox();
            this.groupBoxLocation = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxRadius = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxObstacles.SuspendLayout();
            this.groupBoxLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxObstacles
            // 
            this.groupBoxObstacles.Controls.Add(this.buttonRemove);
            this.groupBoxObstacles.Controls.Add(this.buttonRename);
            this.groupBoxObstacles.Controls.Add(this.buttonAdd);
            this.groupBoxObstacles.Controls.Add(this.textBoxName);
            this.groupBoxObstacles.Controls.Add(this.label1);
            this.groupBoxObstacles.Controls.Add(this.listBoxObstacles);
            this.groupBoxObstacles.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxObstacles.Location = new System.Drawing.Point(0, 0);
            this.groupBoxObstacles.Name = "groupBoxObstacles";
            this.groupBoxObstacles.Size = new System.Drawing.Size(235, 205);
            this.groupBoxObstacles.TabIndex = 0;
            this.groupBoxObstacles.TabStop = false;
            this.groupBoxObstacles.Text = "Obstacles";
            // 
            // listBoxObstacles
            // 
            this.listBoxObstacles.FormattingEnabled = true;
            this.listBoxObstacles.Location = new System.Drawing.Point(6, 19);
            this.listBoxObstacles.Name = "listBoxObstacles";
            this.listBoxObstacles.Size = new System.Drawing.Size(224, 108);
            this.listBoxObstacles.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(60, 136);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(170, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(6, 166);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(70, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRename
            // 
            this.buttonRename.Location = new System.Drawing.Point(83, 166);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new System.Drawing.Size(70, 23);
            this.buttonRename.TabIndex = 4;
            this.buttonRename.Text = "Rename";
            this.buttonRename.UseVisualStyleBackColor = true;
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(160, 166);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(70, 23);
            this.buttonRemove.TabIndex = 5;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // groupBoxLocation
            // 
            this.groupBoxLocation.Controls.Add(this.label3);
            this.groupBoxLocation.Controls.Add(this.textBoxRadius);
            this.groupBoxLocation.Controls.Add(this.label2);
            this.groupBoxLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxLocation.Location = new System.Drawing.Point(0, 205);
            this.groupBoxLocation.Name = "groupBoxLocation";
            this.groupBoxLocation.Size = new System.Drawing.Size(235, 75);
            this.groupBoxLocation.TabIndex = 1;
            this.groupBoxLocation.TabStop = false;
            this.groupBoxLocation.Text = "Location";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Radius:";
            // 
            // textBoxRadius
            // 
            this.textBoxRadius.Location = new System.Drawing.Point(60, 19);
            this.textBoxRadius.Name = "textBoxRadius";
            this.textBoxRadius.Size = new System.Drawing.Size(170, 20);
            this.textBoxRadius.TabIndex = 1;
            this.textBoxRadius.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Click the map to place the obstacle.";
            // 
            // ObstacleManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBoxLocation);
            this.Controls.Add(this.groupBoxObstacles);
            this.Name = "ObstacleManager";
            this.Size = new System.Drawing.Size(235, 300);
            this.groupBoxObstacles.ResumeLayout(false);
            this.groupBoxObstacles.PerformLayout();
            this.groupBoxLocation.ResumeLayout(false);
            this.groupBoxLocation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxObstacles;
        private System.Windows.Forms.ListBox listBoxObstacles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.GroupBox groupBoxLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxRadius;
        private System.Windows.Forms.Label label3;
    }
}
