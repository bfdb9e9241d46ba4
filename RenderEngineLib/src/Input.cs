namespace RenderEngineLib
{
    using System.Windows.Forms;

    // ****************************
    // Class: Input
    // ****************************
    /// <summary>
    /// Mouse and key state of the render panel; the engine keeps the mouse up to date from the
    /// panel's events.
    /// </summary>
    public class Input
    {
        #region Member Data
        private int m_MouseX = 0;
        private int m_MouseY = 0;
        private double m_MouseAbsoluteX = 0.0;
        private double m_MouseAbsoluteY = 0.0;
        #endregion

        #region Properties
        /// <summary>Mouse position on the panel, in pixels.</summary>
        public int MouseX
        {
            get { return m_MouseX; }
            internal set { m_MouseX = value; }
        }
        public int MouseY
        {
            get { return m_MouseY; }
            internal set { m_MouseY = value; }
        }
        /// <summary>Mouse position in world units.</summary>
        public double MouseAbsoluteX
        {
            get { return m_MouseAbsoluteX; }
            internal set { m_MouseAbsoluteX = value; }
        }
        public double MouseAbsoluteY
        {
            get { return m_MouseAbsoluteY; }
            internal set { m_MouseAbsoluteY = value; }
        }
        /// <summary>Shift held now, whichever control has the keyboard focus.</summary>
        public bool ShiftDown
        {
            get { return (Control.ModifierKeys & Keys.Shift) == Keys.Shift; }
        }
        #endregion
    }
}
