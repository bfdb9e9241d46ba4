namespace RenderEngineLib.RenderItems
{
    using System.Drawing;

    using RenderEngineLib.Tools;

    // ****************************
    // Class: Billboard
    // ****************************
    /// <summary>
    /// Lines of text on a translucent box whose top-left corner sits at a point of the current
    /// frame; text and box keep their pixel size at any zoom.
    /// </summary>
    public class Billboard : RenderItem
    {
        private static Font TextFont = new Font(FontFamily.GenericSansSerif, 8f);

        public Billboard(string[] lines, PointF position, Brush textBrush, Color backColor, int alpha)
        {
            m_Lines = lines;
            X = position.X;
            Y = position.Y;
            m_TextBrush = textBrush;
            m_BackColor = Color.FromArgb(alpha, backColor);
        }

        #region Member Data
        private string[] m_Lines;
        private Brush m_TextBrush;
        private Color m_BackColor;
        #endregion

        #region RenderItem Members
        public override void Render(Graphics g, ToolKit tools)
        {
            string text = string.Join("\n", m_Lines);
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(X, Y);
            g.ScaleTransform(1f / tools.Zoom, 1f / tools.Zoom);

            SizeF size = g.MeasureString(text, TextFont);
            using (SolidBrush back = new SolidBrush(m_BackColor))
            {
                g.FillRectangle(back, 0f, 0f, size.Width + 4f, size.Height + 4f);
            }
            g.DrawString(text, TextFont, m_TextBrush, 2f, 2f);
            g.Restore(state);
        }

        public override void Logic(ToolKit tools, double time)
        {
        }
        #endregion
    }
}
