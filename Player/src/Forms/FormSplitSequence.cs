/*
 * Dialog that reads a chunk size, accepts it only as a whole number of at least one, then hands
 * the workspace data set, the behavior row, the sequence row and that size to SplitSequence, runs
 * Split and closes with OK. Cancel or Escape closes it without calling SplitSequence.
 */
using System;
using System.Windows.Forms;

using WorkspaceDataSetLib;
using WorkspaceDataSetLib.Tools;

namespace Player.Forms
{
    /// <summary>
    /// Asks the chunk size and splits a sequence into chunks of that many actions.
    /// </summary>
    public class FormSplitSequence : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelChunkSize;
        private System.Windows.Forms.TextBox textBoxChunkSize;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// The data set and both rows come from the caller and pass unchanged to SplitSequence; the
        /// form itself reads only the sequence's name, for its title.
        /// </summary>
        private WorkspaceDataSet m_WorkspaceDataSet;
        private WorkspaceDataSet.SequenceBehaviorTableRow m_BehaviorRow;
        private WorkspaceDataSet.SequenceTableRow m_SequenceRow;

        public FormSplitSequence(WorkspaceDataSet workspaceDataSet, WorkspaceDataSet.SequenceBehaviorTableRow behaviorRow, WorkspaceDataSet.SequenceTableRow sequenceRow)
        {
            InitializeComponent();
            m_WorkspaceDataSet = workspaceDataSet;
            m_BehaviorRow = behaviorRow;
            m_SequenceRow = sequenceRow;
            this.Text = "Split " + sequenceRow.Name;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.labelChunkSize = new System.Windows.Forms.Label();
            this.textBoxChunkSize = new System.Windows.Forms.TextBox();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelChunkSize.AutoSize = true;
            this.labelChunkSize.Location = new System.Drawing.Point(12, 15);
            this.labelChunkSize.Name = "labelChunkSize";
            this.labelChunkSize.Text = "Chunk size (actions):";
            this.textBoxChunkSize.Location = new System.Drawing.Point(130, 12);
            this.textBoxChunkSize.Name = "textBoxChunkSize";
            this.textBoxChunkSize.Size = new System.Drawing.Size(80, 20);
            this.textBoxChunkSize.Text = "10";
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(12, 40);
            this.labelError.Name = "labelError";
            this.buttonOk.Location = new System.Drawing.Point(54, 62);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(135, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(224, 97);
            this.Controls.Add(this.labelChunkSize);
            this.Controls.Add(this.textBoxChunkSize);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSplitSequence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void buttonOk_Click(object sender, EventArgs e)
        {
            int chunkSize;
            // A chunk must hold at least one action; the dialog stays open until it does.
            if (!Int32.TryParse(textBoxChunkSize.Text, out chunkSize) || chunkSize < 1)
            {
                // Input such as "0", "-3" or "2.5" lands here: the label shows the message and the
                // form stays open for another try.
                labelError.Text = "Enter a whole number of 1 or more.";
                return;
            }
            // Split runs before DialogResult is set, so by the time a caller sees OK, Split has
            // already returned.
            SplitSequence splitSequence = new SplitSequence(m_WorkspaceDataSet, m_BehaviorRow, m_SequenceRow, chunkSize);
            splitSequence.Split();
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
