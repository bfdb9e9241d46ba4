namespace RenderEngineLib.Tools
{
    using System.Drawing;

    // ****************************
    // Class: ToolKit
    // ****************************
    /// <summary>
    /// What the engine hands its items: pens that keep their pixel width at any zoom, the mouse
    /// test and the item the camera follows.
    /// </summary>
    public class ToolKit
    {
        #region Constructor
        public ToolKit(RenderEngine renderEngine)
        {
            m_RenderEngine = renderEngine;
        }
        #endregion

        #region Member Data
        private RenderEngine m_RenderEngine;
        private RenderItem m_CameraAttachment = null;
        #endregion

        #region Properties
        /// <summary>Pixels per world unit of the current view.</summary>
        public float Zoom
        {
            get { return m_RenderEngine.Camera.Zoom; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// A pen of the given width in pixels for drawing in world units.
        /// </summary>
        public Pen GetScaledPen(Brush brush, float width)
        {
            return new Pen(brush, width / Zoom);
        }

        /// <summary>
        /// True when the mouse's world position lies within the item's radius of its X/Y.
        /// </summary>
        public bool IsMouseInside(RenderItem item)
        {
            double dx = m_RenderEngine.Input.MouseAbsoluteX - item.X;
            double dy = m_RenderEngine.Input.MouseAbsoluteY - item.Y;
            return dx * dx + dy * dy <= (double)item.Radius * item.Radius;
        }

        /// <summary>
        /// The item the camera follows, or null.
        /// </summary>
        public RenderItem GetCameraAttachment()
        {
            return m_CameraAttachment;
        }

        /// <summary>
        /// Lets the camera follow the item from the next tick on; null detaches it.
        /// </summary>
        public void SetCameraAttachment(RenderItem item)
        {
            m_CameraAttachment = item;
        }
        #endregion
    }
}
