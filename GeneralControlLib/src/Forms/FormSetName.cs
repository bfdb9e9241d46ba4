/*
 * A fixed-size dialog built in code. Enter goes to OK through AcceptButton, which checks the
 * trimmed text and raises the event before closing. Escape and Cancel close through CancelButton
 * with DialogResult.Cancel.
 */
#region Using...
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace GeneralControlLib.Forms
{
    /// <summary>
    /// Asks for a name and hands it to OnNameOk. The dialog can be shown again and again; an empty
    /// name is refused and the dialog stays open.
    /// </summary>
    public class FormSetName : Form
    {
        public delegate void NameOk(string name);
        /// <summary>
        /// Handlers get the trimmed name and run before DialogResult is set, so the dialog is still
        /// open while they work.
        /// </summary>
        public event NameOk OnNameOk;

        #region Fields...
        private Label labelName;
        private TextBox textBoxName;
        private Button buttonOk;
        private Button buttonCancel;
        #endregion

        public FormSetName()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelName.Location = new Point(12, 15);
            this.labelName.Size = new Size(45, 13);
            this.labelName.Text = "Name:";

            this.textBoxName.Location = new Point(60, 12);
            this.textBoxName.Size = new Size(200, 20);

            this.buttonOk.Location = new Point(104, 42);
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new EventHandler(buttonOk_Click);

            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(185, 42);
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(272, 75);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Set Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each showing starts with an empty name.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                textBoxName.Text = "";
                textBoxName.Focus();
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show(this, "Please enter a name.", "Set Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (OnNameOk != null)
            {
                OnNameOk(name);
            }
            // buttonOk has no DialogResult of its own, so this line is the only thing that ends a
            // modal ShowDialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
