namespace RenderEngineLib.RenderItems
{
    using System.Drawing;

    using RenderEngineLib.Tools;

    // ****************************
    // Class: Arrow
    // ****************************
    /// <summary>
    /// A heading arrow from the origin of the current frame along +X, as long as the radius.
    /// </summary>
    public class Arrow : RenderItem
    {
        public Arrow(float radius)
        {
            Radius = radius;
        }

        #region RenderItem Members
        public override void Render(Graphics g, ToolKit tools)
        {
            float tip = Radius * 2f;
            PointF[] head = new PointF[] {
                new PointF(tip, 0f),
                new PointF(tip - Radius * 0.6f, -Radius * 0.4f),
                new PointF(tip - Radius * 0.6f, Radius * 0.4f) };
            using (Pen pen = tools.GetScaledPen(Brushes.Black, 1.0f))
            {
                g.DrawLine(pen, 0f, 0f, tip, 0f);
            }
            g.FillPolygon(Brushes.Black, head);
        }

        public override void Logic(ToolKit tools, double time)
        {
        }
        #endregion
    }
}
