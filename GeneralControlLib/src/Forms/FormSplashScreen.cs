#region Using...
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
#endregion

namespace GeneralControlLib.Forms
{
    /// <summary>
    /// A small window shown while a loader runs on another thread; it closes when the loader ends.
    /// </summary>
    public class FormSplashScreen : Form
    {
        public delegate void SplashScreenLoader();

        #region Fields...
        private Label labelMessage;
        private System.Windows.Forms.Timer timerCheck;
        private Thread m_LoaderThread;
        private Exception m_LoaderException;
        #endregion

        private FormSplashScreen(string message)
        {
            labelMessage = new Label();
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            labelMessage.Text = message;

            this.Controls.Add(labelMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(250, 80);
            this.Text = "Please wait";

            timerCheck = new System.Windows.Forms.Timer();
            timerCheck.Tick += new EventHandler(timerCheck_Tick);
        }

        public static void ShowSplash(Form owner, int checkInterval, SplashScreenLoader loader)
        {
            ShowSplash(owner, checkInterval, loader, "Loading...");
        }

        /// <summary>
        /// Runs the loader on a worker thread while the splash shows modally over the owner; every
        /// checkInterval milliseconds the splash looks whether the loader has ended and then
        /// closes. An exception of the loader is shown to the user in a message box over the owner.
        /// </summary>
        public static void ShowSplash(Form owner, int checkInterval, SplashScreenLoader loader, string message)
        {
            using (FormSplashScreen splash = new FormSplashScreen(message))
            {
                splash.m_LoaderThread = new Thread(delegate()
                {
                    try
                    {
                        loader();
                    }
                    catch (Exception e)
                    {
                        splash.m_LoaderException = e;
                    }
                });
                splash.m_LoaderThread.IsBackground = true;
                splash.timerCheck.Interval = checkInterval;
                splash.timerCheck.Start();
                splash.m_LoaderThread.Start();
                splash.ShowDialog(owner);
                splash.timerCheck.Stop();

                if (splash.m_LoaderException != null)
                {
                    MessageBox.Show(owner, splash.m_LoaderException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void timerCheck_Tick(object sender, EventArgs e)
        {
            if (!m_LoaderThread.IsAlive)
            {
                timerCheck.Stop();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerCheck.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
