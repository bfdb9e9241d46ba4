namespace RenderEngineLib
{
    // ****************************
    // Class: Input
    // ****************************
    /// <summary>
    /// Mouse and key state of the render panel; the engine keeps it up to date from the panel's
    /// events.
    /// </summary>
    public class Input
    {
        #region Member Data
        private int m_MouseX = 0;
        private int m_MouseY = 0;
        private double m_MouseAbsoluteX = 0.0;
        private double m_MouseAbsoluteY = 0.0;
        private bool m_ShiftDown = false;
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
        public bool ShiftDown
        {
            get { return m_ShiftDown; }
            internal set { m_ShiftDown = value; }
        }
        #endregion
    }
}
