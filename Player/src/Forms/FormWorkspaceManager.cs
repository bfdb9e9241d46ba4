/*
 * Dialog that copies the first agent row's trace length, and one grid row per environment with its
 * location row, out of the workspace data set each time it is shown. The user edits, adds and
 * removes map rows. The grid is not bound to the data set, so Cancel just drops the edits. OK
 * rebuilds the environment and location tables from the grid, closes the form and then raises
 * OnFormWorkspaceOk.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WorkspaceDataSetLib;

using Player.Util;

namespace Player.Forms
{
    /// <summary>
    /// The workspace settings: the agents' trace length and the maps (image file, visibility,
    /// resolution, position, yaw and size). OK writes them to the workspace data set.
    /// </summary>
    public class FormWorkspaceManager : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelTraceLength;
        private System.Windows.Forms.NumericUpDown numericUpDownTraceLength;
        private System.Windows.Forms.DataGridView dataGridViewMaps;
        private System.Windows.Forms.Button buttonAddMap;
        private System.Windows.Forms.Button buttonRemoveMap;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        private WorkspaceManager m_WorkspaceManager;

        /// <summary>
        /// Raised only by OK, after the data set has been rewritten and the form closed.
        /// </summary>
        public delegate void FormWorkspaceOk();
        public event FormWorkspaceOk OnFormWorkspaceOk;

        public FormWorkspaceManager(WorkspaceManager workspaceManager)
        {
            InitializeComponent();
            m_WorkspaceManager = workspaceManager;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.labelTraceLength = new System.Windows.Forms.Label();
            this.numericUpDownTraceLength = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewMaps = new System.Windows.Forms.DataGridView();
            this.buttonAddMap = new System.Windows.Forms.Button();
            this.buttonRemoveMap = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTraceLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaps)).BeginInit();
            this.SuspendLayout();
            this.labelTraceLength.AutoSize = true;
            this.labelTraceLength.Location = new System.Drawing.Point(12, 14);
            this.labelTraceLength.Name = "labelTraceLength";
            this.labelTraceLength.Text = "Trace length (actions):";
            this.numericUpDownTraceLength.Location = new System.Drawing.Point(140, 12);
            this.numericUpDownTraceLength.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTraceLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTraceLength.Name = "numericUpDownTraceLength";
            this.numericUpDownTraceLength.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTraceLength.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.dataGridViewMaps.AllowUserToAddRows = false;
            this.dataGridViewMaps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AddColumn("ImageFile", "Image file", typeof(string), 160);
            this.dataGridViewMaps.Columns.Add(new DataGridViewCheckBoxColumn());
            this.dataGridViewMaps.Columns[1].Name = "Visible";
            this.dataGridViewMaps.Columns[1].HeaderText = "Visible";
            this.dataGridViewMaps.Columns[1].Width = 45;
            AddColumn("Resolution", "Units/m", typeof(double), 55);
            AddColumn("PositionX", "X", typeof(float), 50);
            AddColumn("PositionY", "Y", typeof(float), 50);
            AddColumn("Yaw", "Yaw", typeof(float), 45);
            AddColumn("Width", "Width", typeof(float), 50);
            AddColumn("Height", "Height", typeof(float), 50);
            this.dataGridViewMaps.Location = new System.Drawing.Point(12, 44);
            this.dataGridViewMaps.Name = "dataGridViewMaps";
            this.dataGridViewMaps.Size = new System.Drawing.Size(560, 180);
            this.dataGridViewMaps.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewMaps_DataError);
            this.buttonAddMap.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonAddMap.Location = new System.Drawing.Point(12, 232);
            this.buttonAddMap.Name = "buttonAddMap";
            this.buttonAddMap.Size = new System.Drawing.Size(80, 23);
            this.buttonAddMap.Text = "Add map...";
            this.buttonAddMap.Click += new System.EventHandler(this.buttonAddMap_Click);
            this.buttonRemoveMap.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonRemoveMap.Location = new System.Drawing.Point(98, 232);
            this.buttonRemoveMap.Name = "buttonRemoveMap";
            this.buttonRemoveMap.Size = new System.Drawing.Size(80, 23);
            this.buttonRemoveMap.Text = "Remove map";
            this.buttonRemoveMap.Click += new System.EventHandler(this.buttonRemoveMap_Click);
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.Location = new System.Drawing.Point(416, 232);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(497, 232);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 267);
            this.Controls.Add(this.labelTraceLength);
            this.Controls.Add(this.numericUpDownTraceLength);
            this.Controls.Add(this.dataGridViewMaps);
            this.Controls.Add(this.buttonAddMap);
            this.Controls.Add(this.buttonRemoveMap);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.Name = "FormWorkspaceManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Workspace Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTraceLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Typed columns make the grid parse typed text into that type: "abc" in the X column fails
        /// the float conversion and raises DataError. Cells are later read by the names given here.
        /// </summary>
        private void AddColumn(string name, string headerText, Type valueType, int width)
        {
            int index = this.dataGridViewMaps.Columns.Add(name, headerText);
            this.dataGridViewMaps.Columns[index].ValueType = valueType;
            this.dataGridViewMaps.Columns[index].Width = width;
        }

        /// <summary>
        /// Each showing starts from the workspace's settings as they are now.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                WorkspaceDataSet workspaceDataSet = m_WorkspaceManager.WorkspaceDataSet;
                // The clamp keeps the value in the control's 1 to 1000 range, since NumericUpDown
                // throws outside it: 5000 shows as 1000 and 0 as 1. The first agent row is read,
                // so the data set must hold at least one.
                numericUpDownTraceLength.Value = Math.Max(1, Math.Min(1000, workspaceDataSet.AgentTable[0].TraceLength));
                // Clearing first means edits left by a cancelled showing never carry over.
                dataGridViewMaps.Rows.Clear();
                foreach (WorkspaceDataSet.EnvironmentTableRow environmentTableRow in workspaceDataSet.EnvironmentTable.Rows)
                {
                    // The location row is found by the environment's id. The cell order in
                    // Rows.Add must follow the column order built in InitializeComponent.
                    WorkspaceDataSet.LocationTableRow locationTableRow = workspaceDataSet.LocationTable.FindByEnvironmentId(environmentTableRow.EnvironmentId);
                    dataGridViewMaps.Rows.Add(environmentTableRow.ImageFile, environmentTableRow.Visible, environmentTableRow.Resolution,
                        locationTableRow.PositionX, locationTableRow.PositionY, locationTableRow.Yaw, locationTableRow.Width, locationTableRow.Height);
                }
            }
        }

        /// <summary>
        /// A new map starts visible at the origin, one world unit per pixel of its image.
        /// </summary>
        private void buttonAddMap_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Map Image";
            dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The image is opened only to read its pixel size and is disposed at once, so the
                // file is not left open.
                using (Image image = Image.FromFile(dialog.FileName))
                {
                    dataGridViewMaps.Rows.Add(dialog.FileName, true, 1.0, 0f, 0f, 0f, (float)image.Width, (float)image.Height);
                }
            }
        }

        private void buttonRemoveMap_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dataGridViewMaps.CurrentRow != null)
            {
                dataGridViewMaps.Rows.Remove(dataGridViewMaps.CurrentRow);
            }
        }

        /// <summary>
        /// A value the column cannot take stays in editing until it is mended.
        /// </summary>
        private void dataGridViewMaps_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Writes the trace length and the maps (one environment and one location row each) and
        /// tells the workspace window to draw them.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still in editing, so its value is in the row when it is read below.
            dataGridViewMaps.EndEdit();
            WorkspaceDataSet workspaceDataSet = m_WorkspaceManager.WorkspaceDataSet;
            workspaceDataSet.AgentTable[0].TraceLength = (int)numericUpDownTraceLength.Value;
            // Location rows, which carry an environment id, are cleared before the environments
            // they refer to. Both tables are then refilled wholly from the grid, in grid order.
            workspaceDataSet.LocationTable.Clear();
            workspaceDataSet.EnvironmentTable.Clear();
            foreach (DataGridViewRow gridRow in dataGridViewMaps.Rows)
            {
                WorkspaceDataSet.EnvironmentTableRow environmentTableRow = workspaceDataSet.EnvironmentTable.NewEnvironmentTableRow();
                environmentTableRow.ImageFile = Convert.ToString(gridRow.Cells["ImageFile"].Value);
                environmentTableRow.Visible = Convert.ToBoolean(gridRow.Cells["Visible"].Value);
                // An empty resolution cell becomes 1.0. Other empty cells convert to 0, and an
                // empty visible cell to false, since Convert maps null that way.
                environmentTableRow.Resolution = Convert.ToDouble(gridRow.Cells["Resolution"].Value ?? 1.0);
                workspaceDataSet.EnvironmentTable.AddEnvironmentTableRow(environmentTableRow);

                WorkspaceDataSet.LocationTableRow locationTableRow = workspaceDataSet.LocationTable.NewLocationTableRow();
                // The location row takes the id of the environment row just added, which ties the
                // two rows together.
                locationTableRow.EnvironmentId = environmentTableRow.EnvironmentId;
                locationTableRow.PositionX = Convert.ToSingle(gridRow.Cells["PositionX"].Value);
                locationTableRow.PositionY = Convert.ToSingle(gridRow.Cells["PositionY"].Value);
                locationTableRow.Yaw = Convert.ToSingle(gridRow.Cells["Yaw"].Value);
                locationTableRow.Width = Convert.ToSingle(gridRow.Cells["Width"].Value);
                locationTableRow.Height = Convert.ToSingle(gridRow.Cells["Height"].Value);
                workspaceDataSet.LocationTable.AddLocationTableRow(locationTableRow);
            }
            this.DialogResult = DialogResult.OK;
            Close();
            // The event fires after Close, so handlers find the dialog closed and the new settings
            // already in the data set.
            if (OnFormWorkspaceOk != null)
            {
                OnFormWorkspaceOk();
            }
        }
    }
}
