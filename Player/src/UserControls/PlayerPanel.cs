/*
 * User control that plays a recording held by a MultipleFileManager. LoadPlayer stores the manager
 * and goes to its first row; the step and stop buttons move row by row; play starts a 100 ms timer
 * that turns real time into recording time. The current row, m_PlayTime and m_Speed move together.
 * Every move sets m_PlayTime to the new row's time, so playing resumes from there. SetCurrentRow
 * updates the position label, the render panel and OnCurrentRowChanged listeners.
 */
using System;
using System.Windows.Forms;

using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;

namespace Player.UserControls
{
    /// <summary>
    /// Plays a recording on the map: transport buttons, the current action and time, and the
    /// render panel with the agents.
    /// </summary>
    public class PlayerPanel : UserControl
    {
        #region Member Variables
        private System.ComponentModel.IContainer components;
        private RenderPanel renderPanel1;
        private System.Windows.Forms.ToolStrip toolStripPlayer;
        private System.Windows.Forms.ToolStripButton toolStripButtonFastBwd;
        private System.Windows.Forms.ToolStripButton toolStripButtonStepBwd;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
        private System.Windows.Forms.ToolStripButton toolStripButtonPause;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonStepFwd;
        private System.Windows.Forms.ToolStripButton toolStripButtonFastFwd;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPosition;
        private System.Windows.Forms.Timer timerPlay;

        private MultipleFileManager m_DataManager;
        private ActionDataSetRow m_CurrentRow;
        /// <summary>
        /// Recording time the playback has reached, in seconds.
        /// </summary>
        private double m_PlayTime;
        /// <summary>
        /// Recording seconds per real second; negative plays backwards.
        /// </summary>
        private double m_Speed;
        #endregion Member Variables

        public delegate void CurrentRowChanged(ActionDataSetRow row);
        public event CurrentRowChanged OnCurrentRowChanged;

        public PlayerPanel()
        {
            InitializeComponent();
            m_Speed = 1.0;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the play timer, which was created inside components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.renderPanel1 = new Player.UserControls.RenderPanel();
            this.toolStripPlayer = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFastBwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStepBwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStepFwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFastFwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelPosition = new System.Windows.Forms.ToolStripLabel();
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.toolStripPlayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // renderPanel1
            // 
            this.renderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderPanel1.Name = "renderPanel1";
            // 
            // toolStripPlayer
            // 
            this.toolStripPlayer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFastBwd,
            this.toolStripButtonStepBwd,
            this.toolStripButtonPlay,
            this.toolStripButtonPause,
            this.toolStripButtonStop,
            this.toolStripButtonStepFwd,
            this.toolStripButtonFastFwd,
            this.toolStripLabelPosition});
            this.toolStripPlayer.Name = "toolStripPlayer";
            SetButton(this.toolStripButtonFastBwd, "<<", "Fast backward", Properties.Resources.FastBwd, this.toolStripButtonFastBwd_Click);
            SetButton(this.toolStripButtonStepBwd, "<", "Step backward", Properties.Resources.StepBwd, this.toolStripButtonStepBwd_Click);
            SetButton(this.toolStripButtonPlay, "Play", "Play", Properties.Resources.Play, this.toolStripButtonPlay_Click);
            SetButton(this.toolStripButtonPause, "Pause", "Pause", Properties.Resources.Pause, this.toolStripButtonPause_Click);
            SetButton(this.toolStripButtonStop, "Stop", "Stop (back to the start)", Properties.Resources.Stop, this.toolStripButtonStop_Click);
            SetButton(this.toolStripButtonStepFwd, ">", "Step forward", Properties.Resources.StepFwd, this.toolStripButtonStepFwd_Click);
            SetButton(this.toolStripButtonFastFwd, ">>", "Fast forward", Properties.Resources.FastFwd, this.toolStripButtonFastFwd_Click);
            // 
            // toolStripLabelPosition
            // 
            this.toolStripLabelPosition.Name = "toolStripLabelPosition";
            // 
            // timerPlay
            // 
            this.timerPlay.Interval = 100;
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // PlayerPanel
            // 
            this.Controls.Add(this.renderPanel1);
            this.Controls.Add(this.toolStripPlayer);
            this.Name = "PlayerPanel";
            this.Size = new System.Drawing.Size(554, 541);
            this.toolStripPlayer.ResumeLayout(false);
            this.toolStripPlayer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Transport buttons show their picture and a short text, and name the job in the tool tip.
        /// </summary>
        private static void SetButton(ToolStripButton button, string text, string toolTipText, System.Drawing.Image image, EventHandler click)
        {
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            button.Image = image;
            button.Text = text;
            button.ToolTipText = toolTipText;
            button.Click += click;
        }

        #region Public Methods and Properties
        public RenderPanel RenderPanel
        {
            get { return renderPanel1; }
        }

        /// <summary>
        /// The action the player stands on; null before a recording is loaded.
        /// </summary>
        public ActionDataSetRow CurrentActionDataSetRow
        {
            get { return m_CurrentRow; }
        }

        /// <summary>
        /// Plays the recording of the data manager from its first action.
        /// </summary>
        public void LoadPlayer(MultipleFileManager dataManager)
        {
            // The timer stops before the manager is swapped, so no tick runs against the new
            // manager with the old current row.
            timerPlay.Stop();
            m_DataManager = dataManager;
            Goto(m_DataManager.RowStart);
        }

        /// <summary>
        /// Makes the action of that id the current one; an id outside the recording does nothing.
        /// </summary>
        public void Goto(int actionId)
        {
            if (m_DataManager != null)
            {
                ActionDataSetRow row = m_DataManager.Goto(actionId);
                if (row != null)
                {
                    // Syncing m_PlayTime to the row keeps the next Play from jumping back to the
                    // old time.
                    m_PlayTime = row.Time;
                    SetCurrentRow(row);
                }
            }
        }
        #endregion Public Methods and Properties

        #region Private Methods
        private void SetCurrentRow(ActionDataSetRow row)
        {
            m_CurrentRow = row;
            // Times show relative to TimeStart, rounded to 0.1 s. For rows 1 to 50 with TimeStart
            // 100 and TimeEnd 160, action 12 at 103.44 reads "Action 12 of 1..50, 3.4 of 60 s".
            toolStripLabelPosition.Text = "Action " + row.ActionId + " of " + m_DataManager.RowStart + ".." + m_DataManager.RowEnd + ", "
                + Math.Round(row.Time - m_DataManager.TimeStart, 1) + " of " + Math.Round(m_DataManager.TimeEnd - m_DataManager.TimeStart, 1) + " s";
            renderPanel1.SetCurrentRow(row);
            if (OnCurrentRowChanged != null)
            {
                OnCurrentRowChanged(row);
            }
        }

        private void Step(int rows)
        {
            if (m_DataManager != null)
            {
                // Stepping pauses playback, so timer moves never follow a single step.
                timerPlay.Stop();
                ActionDataSetRow row = m_DataManager.Iterate(rows);
                m_PlayTime = row.Time;
                SetCurrentRow(row);
            }
        }

        private void Play(double speed)
        {
            if (m_DataManager != null)
            {
                // The speed is read on every tick; starting a timer that is already running leaves
                // it running with the new speed.
                m_Speed = speed;
                timerPlay.Start();
            }
        }
        #endregion Private Methods

        #region Event Handlers
        /// <summary>
        /// Moves the playback time on by one tick and the player over every action up to it;
        /// stops at either end of the recording.
        /// </summary>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            // At the 100 ms interval and speed 2, each tick adds 0.2 s of recording time; at speed
            // -2 it takes 0.2 s away.
            m_PlayTime += timerPlay.Interval / 1000.0 * m_Speed;
            ActionDataSetRow row = m_CurrentRow;
            // Forward play stops on the first row whose time is at or past m_PlayTime, or at
            // RowEnd. With rows at 1.0, 1.1 and 1.25 s and m_PlayTime moving from 1.0 to 1.2, the
            // loop moves twice and lands on 1.25. The backward loop mirrors this down to RowStart.
            while (m_Speed > 0 && row.Time < m_PlayTime && row.ActionId < m_DataManager.RowEnd)
            {
                row = m_DataManager.Iterate(1);
            }
            while (m_Speed < 0 && row.Time > m_PlayTime && row.ActionId > m_DataManager.RowStart)
            {
                row = m_DataManager.Iterate(-1);
            }
            if (m_PlayTime >= m_DataManager.TimeEnd || m_PlayTime <= m_DataManager.TimeStart)
            {
                timerPlay.Stop();
                // The last tick may have run past the end; playing the other way starts from here.
                m_PlayTime = row.Time;
            }
            // Rows are compared by reference; a tick that reaches no new row leaves the display
            // and listeners alone.
            if (row != m_CurrentRow)
            {
                SetCurrentRow(row);
            }
        }

        private void toolStripButtonPlay_Click(object sender, EventArgs e)
        {
            // Play always sets normal forward speed, so it also ends fast or reverse play.
            Play(1.0);
        }

        private void toolStripButtonPause_Click(object sender, EventArgs e)
        {
            timerPlay.Stop();
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            if (m_DataManager != null)
            {
                timerPlay.Stop();
                // After Reset, Iterate(0) reads the row the manager stands on without moving.
                m_DataManager.Reset();
                ActionDataSetRow row = m_DataManager.Iterate(0);
                m_PlayTime = row.Time;
                SetCurrentRow(row);
            }
        }

        private void toolStripButtonStepFwd_Click(object sender, EventArgs e)
        {
            Step(1);
        }

        private void toolStripButtonStepBwd_Click(object sender, EventArgs e)
        {
            Step(-1);
        }

        /// <summary>
        /// Each press doubles the forward speed, starting at twice the normal speed.
        /// </summary>
        private void toolStripButtonFastFwd_Click(object sender, EventArgs e)
        {
            // While fast forward runs, presses give 4, 8, 16. After pause, normal play or reverse,
            // the first press sets 2 again.
            Play(m_Speed > 1 && timerPlay.Enabled ? m_Speed * 2 : 2.0);
        }

        private void toolStripButtonFastBwd_Click(object sender, EventArgs e)
        {
            // Mirrors fast forward: -2, then -4, -8 while reverse runs. Any forward speed or a
            // stopped timer restarts at -2.
            Play(m_Speed < 0 && timerPlay.Enabled ? m_Speed * 2 : -2.0);
        }
        #endregion Event Handlers
    }
}
