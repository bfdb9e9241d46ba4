/*
 * Describes where each agent stands relative to its team. The team's rows give a centroid and a
 * mean orientation, which GetTransformationMatrix turns into a translation to the centroid and a
 * rotation about the z axis. GetRelativeOrientation applies these to a position to get an angle
 * and an eight-way state. Process does this for every agent of every team, and the hybrid features
 * reuse both static methods for a row outside the team.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using Exocortex.Geometry3D;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class RelativeOrientation : TeamFeature
    {
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            // Get orientation for every team
            foreach (int teamID in teamInformation.Keys)
            {
                // Get team row
                List<ActionDataSetRow> teamRow = teamInformation[teamID];
                Matrix3 translation;
                Matrix3 rotation;
                GetTransformationMatrix(teamRow, out translation, out rotation);

                foreach (ActionDataSetRow row in teamRow)
                {
                    double angle;
                    Orientation.OrientationState state;
                    GetRelativeOrientation(row, translation, rotation, out angle, out state);
                    // Keys combine team id, agent id and agent name, so each agent of each team
                    // gets a state entry and an _Real entry.
                    results.Add(teamID + "_" + row.Agent.Id + "_" + row.Agent.Name, new FeatureResult(state.ToString()));
                    // Shifting by 180 before NormalizeAngle and back after centres the value on
                    // zero. If NormalizeAngle wraps into 0 to 360, an angle of 270 becomes 90 and
                    // then -90.
                    results.Add(teamID + "_" + row.Agent.Id + "_" + row.Agent.Name + "_Real", new FeatureResult((ActionDataWrapper.NormalizeAngle(angle + 180) - 180).ToString(CultureInfo.InvariantCulture)));
                }
            }
            return results;
        }


        public static void GetRelativeOrientation(ActionDataSetRow row, Matrix3 translation, Matrix3 rotation,
            out double angle, out Orientation.OrientationState state)
        {
            Vector3 original = new Vector3((float)row.X, (float)row.Y, (float)row.Z);
            // Translation is applied before rotation, so the rotation turns the offset from the
            // centroid rather than the absolute position.
            Vector3 translated = translation * original;
            Vector3 result = rotation * translated;
            angle = ActionDataWrapper.GetAngle(result.X, result.Y, 0, 0);
            // The 180-degree shift happens before labelling, so an angle of 0 lands in the band
            // GetOrientationState calls North.
            state = OrientationExt.GetOrientationState(angle + 180);
        }

        /// <summary>
        /// This function returns the translation and rotation matrices to calculate relative orientation
        /// </summary>
        public static void GetTransformationMatrix(List<ActionDataSetRow> teamRows, 
            out Matrix3 translation, out Matrix3 rotation)
        {
            double orientation;
            ActionDataWrapper centroid;
            GetMeanInformation(teamRows, out orientation, out centroid);
            translation = Matrix3.FromTranslation(-(float)centroid.X,
                            -(float)centroid.Y, -(float)centroid.Z);
            // The team's mean orientation is converted from degrees to radians for a rotation
            // about the z axis.
            rotation = Matrix3.FromAngleAxis(new Vector3(0f, 0f, 1f), (float)Math3D.ToRadians(orientation));
        }

        public static void GetTransformationMatrix(List<ActionDataSetRow> teamRows, double meanAngle,
            out Matrix3 translation, out Matrix3 rotation)
        {
            double orientation;
            ActionDataWrapper centroid;
            // Only the centroid is used from this call. The rotation comes from meanAngle, which
            // the sliding-window hybrid feature supplies as the movement heading.
            GetMeanInformation(teamRows, out orientation, out centroid);
            translation = Matrix3.FromTranslation(-(float)centroid.X,
                            -(float)centroid.Y, -(float)centroid.Z);
            rotation = Matrix3.FromAngleAxis(new Vector3(0f, 0f, 1f), (float)Math3D.ToRadians(meanAngle));
        }
    }
}
