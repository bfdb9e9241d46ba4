using System;
using System.Drawing;
using RenderEngineLib.Tools;

namespace Player.Util.RenderItems
{
    /// <summary>
    /// A map of the workspace: its bitmap stretched over width x height world units from the
    /// position (its top-left corner), turned by yaw; without a bitmap only the outline is drawn.
    /// </summary>
    public class Map : RenderItem
    {
        private Bitmap m_Bitmap;
        private RectangleF m_Rectangle;

        public Map(Bitmap bitmap, PointF position, float yaw, float width, float height)
        {
            m_Bitmap = bitmap;
            m_Rectangle = new RectangleF(0, 0, width, height);
            X = position.X;
            Y = position.Y;
            Yaw = yaw;
        }

        public override void Render(Graphics g, ToolKit tools)
        {
            PointF[] corners = RectangleHelper.RectangleToPoints(m_Rectangle);
            if (m_Bitmap != null)
            {
                // Mono's DrawImage drops the view's transform for a corner list, so the
                // rectangle of the corners is given.
                g.DrawImage(m_Bitmap, RectangleHelper.PointsToRectangle(corners));
            }
            else
            {
                g.DrawPolygon(tools.GetScaledPen(Brushes.Gray, 1.0f), new PointF[] { corners[0], corners[1], corners[3], corners[2] });
            }
        }

        public override void Logic(ToolKit tools, double time)
        {
        }

        public void Dispose()
        {
            if (m_Bitmap != null)
            {
                m_Bitmap.Dispose();
            }
        }
    }
}
