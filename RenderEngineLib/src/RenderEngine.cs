/*
 * Draws layers of render items on a panel through one camera transform and keeps that view in step
 * with the panel's mouse input. A 40 ms timer runs every item's Logic with the elapsed seconds,
 * makes the camera follow the ToolKit's camera attachment, and invalidates the panel, whose paint
 * then calls Render. Mouse move, down and wheel handlers share the Camera and Input state: they
 * pan with a Shift drag, zoom with the wheel, and recompute the mouse's world position after every
 * change of the view.
 */
namespace RenderEngineLib
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using RenderEngineLib.Tools;

    // ****************************
    // Class: RenderEngine
    // ****************************
    /// <summary>
    /// Draws layers of render items on a panel. A timer runs every item's Logic and redraws the
    /// panel; the mouse wheel zooms, a drag with Shift held moves the camera.
    /// </summary>
    public class RenderEngine
    {
        #region Constants
        /// <summary>
        /// Timer interval in milliseconds, so Logic and a redraw run up to about 25 times a second.
        /// </summary>
        private const int TickInterval = 40;
        /// <summary>
        /// Zoom factor per wheel notch; one notch forward multiplies Zoom by 1.1, one backward
        /// divides by it.
        /// </summary>
        private const float ZoomStep = 1.1f;
        #endregion

        // ***********************
        // Constructor
        // ***********************
        public RenderEngine(IRenderPanel renderPanel)
        {
            m_RenderPanel = renderPanel;
            // A sorted dictionary, so enumeration and drawing go by ascending layer number
            // whatever order the layers were added in.
            m_RenderItems = new SortedDictionary<int, List<RenderItem>>();
            m_Camera = new Camera();
            m_Input = new Input();
            m_Tools = new ToolKit(this);

            m_RenderPanel.MouseMove += new MouseEventHandler(RenderPanel_MouseMove);
            m_RenderPanel.MouseDown += new MouseEventHandler(RenderPanel_MouseDown);
            m_RenderPanel.MouseWheel += new MouseEventHandler(RenderPanel_MouseWheel);

            // The stopwatch starts with the timer, so the first tick's time is measured from
            // construction, as m_LastTick starts at 0.
            m_Clock = Stopwatch.StartNew();
            m_Timer = new Timer();
            m_Timer.Interval = TickInterval;
            m_Timer.Tick += new EventHandler(Timer_Tick);
            m_Timer.Start();
        }

        // *******************************
        // Member Data
        // *******************************
        private IRenderPanel m_RenderPanel;
        private IDictionary<int, List<RenderItem>> m_RenderItems;
        private Camera m_Camera;
        private Input m_Input;
        private ToolKit m_Tools;
        private Timer m_Timer;
        private Stopwatch m_Clock;
        private double m_LastTick = 0.0;
        private Point m_DragStart;

        #region Properties
        /// <summary>Layer number -> items; layers are drawn in ascending order.</summary>
        public IDictionary<int, List<RenderItem>> RenderItems
        {
            get { return m_RenderItems; }
        }
        public Camera Camera
        {
            get { return m_Camera; }
        }
        public Input Input
        {
            get { return m_Input; }
        }
        public ToolKit Tools
        {
            get { return m_Tools; }
        }
        public IRenderPanel RenderPanel
        {
            get { return m_RenderPanel; }
        }
        #endregion

        #region Public Methods
        // ***************************
        // Render
        // ***************************
        /// <summary>
        /// Draws the visible items of every layer from firstLayer up, each in its own frame.
        /// </summary>
        public void Render(Graphics g, int firstLayer)
        {
            GraphicsState view = g.Save();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // A world point p lands at panel centre + Zoom * (p + camera). With Zoom 10 and camera
            // X -5, world X 5 is drawn at the centre.
            g.TranslateTransform(m_RenderPanel.Width / 2f, m_RenderPanel.Height / 2f);
            g.ScaleTransform(m_Camera.Zoom, m_Camera.Zoom);
            g.TranslateTransform(m_Camera.X, m_Camera.Y);

            foreach (KeyValuePair<int, List<RenderItem>> layer in m_RenderItems)
            {
                if (layer.Key < firstLayer)
                    continue;
                // Iterates a copy, so a Render that adds to or removes from its layer does not
                // break the enumeration; Logic copies each layer for the same reason.
                foreach (RenderItem item in layer.Value.ToArray())
                {
                    if (!item.Visible)
                        continue;
                    GraphicsState itemState = g.Save();
                    // Each item draws in its own frame: origin at its position, turned by Yaw
                    // degrees, and restored afterwards so items do not affect one another.
                    g.TranslateTransform(item.X, item.Y);
                    g.RotateTransform(item.Yaw);
                    item.Render(g, m_Tools);
                    g.Restore(itemState);
                }
            }
            g.Restore(view);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs every item's Logic, visible or not, then keeps the camera on its attachment.
        /// </summary>
        private void Logic(double time)
        {
            foreach (List<RenderItem> layer in m_RenderItems.Values)
            {
                foreach (RenderItem item in layer.ToArray())
                    item.Logic(m_Tools, time);
            }

            RenderItem attachment = m_Tools.GetCameraAttachment();
            if (attachment != null)
            {
                // Negating the attachment's position puts it at the panel centre; the mouse's
                // world position is recomputed because the view moved under a still cursor.
                m_Camera.X = -attachment.X;
                m_Camera.Y = -attachment.Y;
                UpdateMouse();
            }
        }

        /// <summary>
        /// World position of the mouse from its panel position and the view.
        /// </summary>
        private void UpdateMouse()
        {
            // Inverse of Render's transform. Width 800, Zoom 10, camera X -5, mouse X 450: (450 -
            // 400) / 10 + 5 = 10, and Render draws world X 10 at 400 + 10 * (10 - 5) = 450.
            m_Input.MouseAbsoluteX = (m_Input.MouseX - m_RenderPanel.Width / 2.0) / m_Camera.Zoom - m_Camera.X;
            m_Input.MouseAbsoluteY = (m_Input.MouseY - m_RenderPanel.Height / 2.0) / m_Camera.Zoom - m_Camera.Y;
        }
        #endregion

        #region Event Handlers
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Logic gets the seconds since the previous tick, not the nominal interval, so item
            // motion follows real time even when ticks arrive late.
            double now = m_Clock.Elapsed.TotalSeconds;
            Logic(now - m_LastTick);
            m_LastTick = now;
            m_RenderPanel.Invalidate();
        }

        private void RenderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && m_Input.ShiftDown)
            {
                // The pixel offset divided by Zoom is the world distance, so the point under the
                // cursor stays under it: 20 pixels at Zoom 10 shifts the camera by 2 units.
                m_Camera.X += (e.X - m_DragStart.X) / m_Camera.Zoom;
                m_Camera.Y += (e.Y - m_DragStart.Y) / m_Camera.Zoom;
                // The start moves with each event, so every move adds only the offset since the
                // last one.
                m_DragStart = e.Location;
            }
            m_Input.MouseX = e.X;
            m_Input.MouseY = e.Y;
            UpdateMouse();
        }

        private void RenderPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded for any button, so a Shift drag pans from where the press happened.
            m_DragStart = e.Location;
        }

        private void RenderPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Delta comes in multiples of 120 per notch; two notches forward give 1.1^2 = 1.21,
            // and the factor is always positive, so Zoom never reaches zero or turns negative.
            m_Camera.Zoom *= (float)Math.Pow(ZoomStep, e.Delta / 120.0);
            UpdateMouse();
            m_RenderPanel.Invalidate();
        }
        #endregion
    }
}
