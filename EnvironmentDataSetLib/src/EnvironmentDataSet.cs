using System;
using System.Collections.Generic;
using Exocortex.Geometry3D;

namespace EnvironmentDataSetLib
{
    /// <summary>
    /// Collision of a segment with the obstacles. A location is a disc (X, Y, Radius) on the map
    /// plane; Z of a crossing point is taken along the segment.
    /// </summary>
    public partial class EnvironmentDataSet
    {
        #region Public Methods

        /// <summary>
        /// Every location whose edge the segment pt0-pt1 crosses, with the crossing points in
        /// order from pt0. A segment that starts inside a disc only has its way out; one that
        /// lies wholly inside has none.
        /// </summary>
        public Dictionary<LocationTableRow, List<Vector3>> CollisionDetection(Vector3 pt0, Vector3 pt1)
        {
            Dictionary<LocationTableRow, List<Vector3>> hits = new Dictionary<LocationTableRow, List<Vector3>>();

            double dx = pt1.X - pt0.X;
            double dy = pt1.Y - pt0.Y;
            double a = dx * dx + dy * dy;

            // A segment of no length crosses nothing
            if (a == 0)
            {
                return hits;
            }

            for (int i = 0; i < LocationTable.Rows.Count; i++)
            {
                LocationTableRow row = LocationTable[i];

                // Solve |pt0 + t (pt1 - pt0) - centre| = radius for t
                double fx = pt0.X - row.X;
                double fy = pt0.Y - row.Y;
                double b = 2 * (fx * dx + fy * dy);
                double c = fx * fx + fy * fy - row.Radius * row.Radius;
                double discriminant = b * b - 4 * a * c;

                if (discriminant < 0)
                {
                    continue;
                }

                double root = Math.Sqrt(discriminant);
                List<Vector3> points = new List<Vector3>();
                foreach (double t in new double[] { (-b - root) / (2 * a), (-b + root) / (2 * a) })
                {
                    // Only points on the segment count; a tangent gives the same point twice
                    if (t >= 0 && t <= 1 && !(points.Count > 0 && root == 0))
                    {
                        points.Add(new Vector3(
                            (float)(pt0.X + t * dx),
                            (float)(pt0.Y + t * dy),
                            (float)(pt0.Z + t * (pt1.Z - pt0.Z))));
                    }
                }

                if (points.Count > 0)
                {
                    hits.Add(row, points);
                }
            }

            return hits;
        }

        /// <summary>
        /// The location with the crossing point nearest to pt0, and that point; null (and pt0) when
        /// there are no hits.
        /// </summary>
        public LocationTableRow GetClosest(Vector3 pt0, Dictionary<LocationTableRow, List<Vector3>> hits, out Vector3 pt)
        {
            LocationTableRow closest = null;
            double closestDistance = double.MaxValue;
            pt = pt0;

            foreach (KeyValuePair<LocationTableRow, List<Vector3>> hit in hits)
            {
                foreach (Vector3 point in hit.Value)
                {
                    double distance = Vector3.Distance(pt0, point);
                    if (distance < closestDistance)
                    {
                        closestDistance = distance;
                        closest = hit.Key;
                        pt = point;
                    }
                }
            }

            return closest;
        }

        #endregion // Public Methods
    }
}
