/*
 * A WinForms panel for choosing which feature functions to show and viewing, for one action, the
 * key/value results of the checked ones. LoadControl builds the TeamworkDiscretization manager
 * from the three data sets. It must run before DataBind, Process or the Refresh button, because
 * each of them reads m_FeatureManager. DataBind fills the checked list from the manager's
 * features, and Process filters an action's result rows by the checked state of each row's
 * feature. The Refresh button reads the noise text and calls ProcessAll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GeneralControlLib.Controls;
using TeamworkDiscretizationLib.Features;
using EnvironmentDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.Controls
{
    public class FeaturesControl : EditControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripProcess;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxAction;
        private System.Windows.Forms.CheckedListBox checkedListBoxFilter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxNoise;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Stays null until LoadControl runs, and every member that uses it dereferences it without
        /// a check.
        /// </summary>
        private TeamworkDiscretization m_FeatureManager;

        public FeaturesControl()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeaturesControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProcess = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxAction = new System.Windows.Forms.TextBox();
            this.checkedListBoxFilter = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxNoise = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProcess,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripTextBoxNoise});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(241, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripProcess
            // 
            this.toolStripProcess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripProcess.Image = ((System.Drawing.Image)(resources.GetObject("toolStripProcess.Image")));
            this.toolStripProcess.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripProcess.Name = "toolStripProcess";
            this.toolStripProcess.Size = new System.Drawing.Size(49, 22);
            this.toolStripProcess.Text = "Refresh";
            this.toolStripProcess.Click += new System.EventHandler(this.toolStripProcess_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxAction);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 25);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(241, 49);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Action";
            // 
            // textBoxAction
            // 
            this.textBoxAction.Enabled = false;
            this.textBoxAction.Location = new System.Drawing.Point(9, 19);
            this.textBoxAction.Name = "textBoxAction";
            this.textBoxAction.Size = new System.Drawing.Size(227, 20);
            this.textBoxAction.TabIndex = 0;
            // 
            // checkedListBoxFilter
            // 
            this.checkedListBoxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxFilter.FormattingEnabled = true;
            this.checkedListBoxFilter.Location = new System.Drawing.Point(3, 16);
            this.checkedListBoxFilter.Name = "checkedListBoxFilter";
            this.checkedListBoxFilter.Size = new System.Drawing.Size(235, 79);
            this.checkedListBoxFilter.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBoxFilter);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(241, 100);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Feature functions";
            // 
            // textBoxResults
            // 
            this.textBoxResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxResults.Location = new System.Drawing.Point(3, 16);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResults.Size = new System.Drawing.Size(235, 314);
            this.textBoxResults.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxResults);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(241, 333);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Results";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel1.Text = "Noise:";
            // 
            // toolStripTextBoxNoise
            // 
            this.toolStripTextBoxNoise.Name = "toolStripTextBoxNoise";
            this.toolStripTextBoxNoise.Size = new System.Drawing.Size(40, 25);
            this.toolStripTextBoxNoise.Text = "0";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // FeaturesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FeaturesControl";
            this.Size = new System.Drawing.Size(241, 507);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lists every feature, checked. The list index equals the order of
        /// m_FeatureManager.Features, and Process relies on that index being FeatureId.
        /// </summary>
        protected override void DataBind()
        {
            // Clearing first stops a repeated bind from adding duplicate entries that would shift
            // the index-to-FeatureId mapping.
            checkedListBoxFilter.Items.Clear();
            foreach (Feature feature in m_FeatureManager.Features)
            {
                checkedListBoxFilter.Items.Add(feature, true);
            }
        }

        public void LoadControl(string featureDataSet, MultipleFileManager actionDataSet, EnvironmentDataSet environmentDataSet)
        {
            // Replaces any earlier manager without rebinding the list, so DataBind has to follow
            // before the list shows the new features.
            m_FeatureManager = new TeamworkDiscretization(featureDataSet, actionDataSet, environmentDataSet);
        }

        private void m_ActionDataSet_OnActionDataSetLoaded(TeamworkDataSet dataSet)
        {
            m_DataSet = dataSet;
            DataBind();
        }

        /// <summary>
        /// Shows the results of the checked features for the given action. Actions without a row in
        /// ActionTable leave the display unchanged.
        /// </summary>
        public void Process(ActionDataSetRow currentRow)
        {
            // ActionId is used directly as the ActionTable row index, so with 10 rows only ids 0
            // to 9 pass this check.
            if (currentRow.ActionId <= m_FeatureManager.FeatureDataSet.ActionTable.Rows.Count - 1)
            {
                int actionId = m_FeatureManager.FeatureDataSet.ActionTable[currentRow.ActionId].ActionId;
                int resultIdBegin = m_FeatureManager.FeatureDataSet.ActionTable[currentRow.ActionId].ResultIdBegin;
                int resultIdEnd = m_FeatureManager.FeatureDataSet.ActionTable[currentRow.ActionId].ResultIdEnd;

                textBoxAction.Text = actionId + " [" + currentRow.Agent.Name + "]";
                List<string> toAdd = new List<string>();
                // The range is inclusive, and i indexes both ResultAssociationTable and
                // ResultTable, so those two tables must be row-aligned. For example, begin 4 and
                // end 6 reads three rows, while end below begin reads none.
                for (int i = resultIdBegin; i <= resultIdEnd; i++)
                {
                    int featureId = m_FeatureManager.FeatureDataSet.ResultAssociationTable[i].FeatureId;
                    string key = m_FeatureManager.FeatureDataSet.ResultTable[i].Key;
                    string value = m_FeatureManager.FeatureDataSet.ResultTable[i].Value;

                    // featureId is used as the list box index. Features and FeatureTable must
                    // therefore share the same order, with ids starting at 0.
                    if (checkedListBoxFilter.GetItemChecked(featureId))
                    {
                        StringBuilder line = new StringBuilder();
                        string sep = " ";
                        line.Append(m_FeatureManager.FeatureDataSet.FeatureTable[featureId].Name);
                        line.Append(sep);
                        line.Append(key);
                        line.Append(sep);
                        line.Append(value);
                        toAdd.Add(line.ToString());
                    }

                }
                // Assigning Lines replaces the whole box, so an empty range or no checked matches
                // clears any earlier results.
                textBoxResults.Lines = toAdd.ToArray();
            }
        }

        private void toolStripProcess_Click(object sender, EventArgs e)
        {
            string noise = toolStripTextBoxNoise.Text;
            double noiseValue = 0;
            // If the text does not parse, TryParse sets noiseValue to 0, so processing runs with no
            // noise.
            Double.TryParse(noise, out noiseValue);
            // ProcessAll receives the parsed noise, but the results box is not redrawn here; it
            // changes only on the next call to Process.
            m_FeatureManager.ProcessAll(noiseValue);
        }

       
    }
}
