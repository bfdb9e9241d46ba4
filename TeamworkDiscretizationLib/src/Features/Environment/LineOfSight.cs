/*
 * Casts four horizontal rays of fixed length from an actor's position (ahead, behind, right and
 * left of its heading) and reports the nearest obstacle each ray hits. Process derives each ray's
 * angle from the negated yaw. AddResult builds the ray's end point through GetLOS, then asks the
 * environment data set for the collisions along the segment and the closest hit. Each direction
 * adds a name entry and a distance entry to the shared results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Exocortex.Geometry3D;
using EnvironmentDataSetLib;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Environment
{
    public class LineOfSight : EnvironmentFeature
    {
        /// <summary>
        /// Ray length, in the same units as the row's X, Y and Z; it is the Y component of the
        /// unrotated ray in GetLOS.
        /// </summary>
        float m_LOS = 0f;

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet, EnvironmentDataSetLib.EnvironmentDataSet environmentDataSet)
        {
            FeatureResults results = new FeatureResults();
            Vector3 pt0 = new Vector3((float)current.X, (float)current.Y, (float)current.Z);
            // Offsets from the negated yaw are Ahead +0, Behind +180, Right -90 and Left +90, so
            // Yaw 30 gives rays at -30, 150, -120 and 60 degrees.
            AddResult("Ahead", pt0, -(float)current.Yaw, environmentDataSet, results);
            AddResult("Behind", pt0, -(float)current.Yaw+180, environmentDataSet, results);
            AddResult("Right", pt0, -(float)current.Yaw-90, environmentDataSet, results);
            AddResult("Left", pt0, -(float)current.Yaw+90, environmentDataSet, results);
            return results;
        }

        public LineOfSight(float los)
        {
            m_LOS = los;
        }

        public void AddResult(string name, Vector3 pt0, float angle, EnvironmentDataSet environmentDataSet, FeatureResults ret)
        {
            Vector3 pt1 = GetLOS(pt0, angle);
            Vector3 pt = new Vector3();
            Dictionary<EnvironmentDataSet.LocationTableRow, List<Vector3>> collisions =
                environmentDataSet.CollisionDetection(pt0, pt1);
            EnvironmentDataSet.LocationTableRow row = environmentDataSet.GetClosest(pt0, collisions, out pt);
            
            // GetClosest yields null when no obstacle lies on the segment, and the direction then
            // reports None with a distance of 0.
            if (row != null)
            {
                string obstacleName = environmentDataSet.ObstacleTable.FindByObstacleId(row.ObstacleId).Name;
                ret.Add(name, new FeatureResult(obstacleName));
                // The distance runs from the ray start to the hit point returned by GetClosest,
                // and the invariant culture makes the decimal separator a dot on any locale.
                ret.Add(name + "_Distance", new FeatureResult(Vector3.Distance(pt0, pt).ToString(CultureInfo.InvariantCulture)));
            }
            else
            {
                ret.Add(name, new FeatureResult("None"));
                ret.Add(name + "_Distance", new FeatureResult("0"));
            }
        }

        /// <summary>
        /// Finds the line of sight.
        /// </summary>
        Vector3 GetLOS(Vector3 pt0, float angleInDegrees)
        {
            Matrix3 t =
                Matrix3.FromTranslation(pt0);
            Matrix3 r =
                Matrix3.FromAngleAxis
                        (new Vector3(0f, 0f, 1f),
                        (float)Exocortex.Geometry3D.Math3D.ToRadians(angleInDegrees));
            // The unrotated ray points along +Y; rotating about the Z axis keeps the end point at
            // pt0's height after translation.
            Vector3 los = new Vector3(0, m_LOS, 0);
            return Transform(los, r, t);
        }

        private Vector3 Transform(Vector3 pt, Matrix3 rotation, Matrix3 translation)
        {
            // Rotation comes before translation so the ray turns about pt0; the reverse order
            // would swing pt0 itself around the origin.
            Vector3 ret = rotation * pt;
            ret = translation * ret;
            return ret;
        }
    }
}
