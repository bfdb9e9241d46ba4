/*
 * Converts a rectangle to its four corner points and back, and tests whether a point lies within a
 * rectangle. The corner order is fixed: 0 is (X, Y), 1 is (X+Width, Y), 2 is (X, Y+Height), 3 is
 * (X+Width, Y+Height). PointsToRectangle reads that same order back.
 */
using System;
using System.Drawing;

namespace Player.Util
{
    public class RectangleHelper
    {
        public static RectangleF PointsToRectangle(PointF[] points)
        {
            RectangleF rectangle = new RectangleF();
            // An array that does not have exactly four points gives an all-zero rectangle.
            // Example: (2,3), (7,3), (2,9) and any fourth point give X=2, Y=3, Width=|7-2|=5,
            // Height=|9-3|=6.
            if (points.Length == 4)
            {
                rectangle.X = points[0].X;
                rectangle.Y = points[0].Y;
                rectangle.Width = Math.Abs(points[1].X - points[0].X);
                rectangle.Height = Math.Abs(points[2].Y - points[0].Y);
            }
            return rectangle;
        }
        public static PointF[] RectangleToPoints(RectangleF rectangle)
        {
            PointF p0 = new PointF(rectangle.X, rectangle.Y);
            PointF p1 = new PointF(rectangle.X + rectangle.Width, rectangle.Y);
            PointF p2 = new PointF(rectangle.X, rectangle.Y + rectangle.Height);
            PointF p3 = new PointF(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
            PointF[] points = new PointF[4];
            points[0] = p0;
            points[1] = p1;
            points[2] = p2;
            points[3] = p3;
            return points;
        }
        public static bool IsInsideRectangle(PointF point, RectangleF rectangle)
        {
            bool inside = false;
            // The test is inclusive on all four edges, so a point on the border counts as inside.
            if (point.X >= rectangle.X && point.X <= rectangle.X + rectangle.Width && point.Y >= rectangle.Y && point.Y <= rectangle.Y + rectangle.Height)
            {
                inside = true;
            }
            return inside;
        }
    }
}
