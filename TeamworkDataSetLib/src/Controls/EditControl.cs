/*
 * Adapts the general edit control to TeamworkDataSet. The constructor runs the layout setup, and
 * Dispose releases the component container before the base class. The hidden DataSet property
 * casts the inherited m_DataSet to TeamworkDataSet.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;



using GeneralControlLib;


namespace TeamworkDataSetLib.Controls.EditControlHelpers
{
    public class EditControl : GeneralControlLib.Controls.EditControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EditControl";
            this.ResumeLayout(false);
        }

        protected new TeamworkDataSet DataSet
        {
            get
            {
                // The cast throws InvalidCastException if m_DataSet holds some other type.
                return ((TeamworkDataSet)(this.m_DataSet));
            }
        }

        public EditControl()
            : base()
        {
            this.InitializeComponent();
        }
    }
}
