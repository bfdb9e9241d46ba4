namespace RenderEngineLib.Tools
{
    using System.Drawing;

    // ****************************
    // Class: RenderItem
    // ****************************
    /// <summary>
    /// Anything the engine draws. Render gets a Graphics already in the item's frame (camera,
    /// zoom, translated to X/Y, rotated by Yaw degrees); Logic runs every tick, visible or not.
    /// </summary>
    public abstract class RenderItem
    {
        #region Member Data
        private float m_X = 0f;
        private float m_Y = 0f;
        private float m_Yaw = 0f;
        private float m_Radius = 0f;
        private bool m_Visible = true;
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
        public float Yaw
        {
            get { return m_Yaw; }
            set { m_Yaw = value; }
        }
        public float Radius
        {
            get { return m_Radius; }
            set { m_Radius = value; }
        }
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }
        #endregion

        #region Abstract Members
        public abstract void Render(Graphics g, ToolKit tools);
        public abstract void Logic(ToolKit tools, double time);
        #endregion
    }
}
