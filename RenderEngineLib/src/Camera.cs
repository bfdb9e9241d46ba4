namespace RenderEngineLib
{
    // ****************************
    // Class: Camera
    // ****************************
    /// <summary>
    /// The view: X and Y are the negated world position shown at the panel centre, Zoom the
    /// pixels per world unit.
    /// </summary>
    public class Camera
    {
        #region Member Data
        private float m_X = 0f;
        private float m_Y = 0f;
        private float m_Zoom = 10f;
        #endregion

        #region Properties
        public float X
        {
            get { return m_X; }
            set { m_X = value; }
        }
        public float Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        public float Zoom
        {
            get { return m_Zoom; }
            set { m_Zoom = value; }
        }
        #endregion
    }
}
