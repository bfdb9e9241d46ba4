/*
 * Static helpers change an ActionDataSet's location rows in place by rotating, translating,
 * scaling or randomly jittering X and Y, looping over LocationTable by row index. Rotation also
 * lowers the yaw of the orientation row with the same index.
 */
using System;

namespace TeamworkDataSetLib.Transform
{
    public abstract class TransformBase
    {
        public static void Rotate2D(ActionDataSet dataset, double angle)
        {
            // The angle is in degrees, so 90 becomes π/2.
            double rad = Math.PI / 180 * angle;

            for (int i = 0; i < dataset.LocationTable.Rows.Count; i++)
            {
                // Both coordinates are read first because the Y formula needs the original X. For
                // example, angle 90 turns (1,0) into (0,-1), a clockwise turn.
                double x = dataset.LocationTable[i].X;
                double y = dataset.LocationTable[i].Y;
                dataset.LocationTable[i].X = x * Math.Cos(rad) + y * Math.Sin(rad);
                dataset.LocationTable[i].Y = -x * Math.Sin(rad) + y * Math.Cos(rad);
                //Add in orientation change
                dataset.OrientationTable[i].Yaw -= angle;
            }
        }

        public static void Translate2D(ActionDataSet dataset, double x, double y)
        {
            for (int i = 0; i < dataset.LocationTable.Rows.Count; i++)
            {
                dataset.LocationTable[i].X += x;
                dataset.LocationTable[i].Y += y;
            }
        }

        public static void Scale2D(ActionDataSet dataset, double sx, double sy)
        {
            for (int i = 0; i < dataset.LocationTable.Rows.Count; i++)
            {
                dataset.LocationTable[i].X *= sx;
                dataset.LocationTable[i].Y *= sy;
            }
        }

        public static void Distort2D(ActionDataSet dataset, double magnitude)
        {
            Random r = new Random();

            for (int i = 0; i < dataset.LocationTable.Rows.Count; i++)
            {
                // Each offset is uniform in [-magnitude, magnitude). For example, NextDouble 0.75
                // with magnitude 2 gives (1.5-1)*2 = 1.
                double xrand = (r.NextDouble() * 2 - 1) * magnitude;
                double yrand = (r.NextDouble() * 2 - 1) * magnitude;

                dataset.LocationTable[i].X += xrand;
                dataset.LocationTable[i].Y += yrand;
            }
        }

        protected abstract ActionDataSet Transform(ActionDataSet dataset);
    }
}
