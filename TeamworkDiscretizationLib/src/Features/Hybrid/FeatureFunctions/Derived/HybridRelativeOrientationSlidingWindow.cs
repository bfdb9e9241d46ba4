/*
 * Reports where the current row lies relative to each of its teams, in a frame centred on the
 * team's centroid and turned by the direction that centroid moved across one sliding window. For
 * each team on the row, the team's current rows and the rows one window earlier give a heading.
 * RelativeOrientation builds a translation and a rotation from that heading, and the transformed
 * position becomes an eight-way state and a signed angle.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using Exocortex.Geometry3D;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using EnvironmentDataSetLib;
using TeamworkDiscretizationLib.Features.Hybrid.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Hybrid.FeatureFunctions.Derived
{
    public class HybridRelativeOrientationSlidingWindow : HybridFeatureSlidingWindow
    {
        public HybridRelativeOrientationSlidingWindow(Util.SlidingWindow slidingWindow) : base(slidingWindow) { }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet, 
            Dictionary<int, List<ActionDataSetRow>> teamInformation, EnvironmentDataSet environmentDataSet)
        {
            FeatureResults results = new FeatureResults();
            List<Identifier> teams = current.Teams;
            for (int i = 0; i < teams.Count; i++)
            {
                int teamID = teams[i].Id;
                List<ActionDataSetRow> teamRow = teamInformation[teamID];
                // The rows one window back are the start rows. The heading is the displacement of
                // the centroid from those rows to the current ones, not the agents' mean yaw.
                List<ActionDataSetRow> previousTeamRow = m_SlidingWindow.GetPreviousActionDataSetRow(teamRow, actionDataSet);

                double teamOrientation;
                teamOrientation = TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived.TeamOrientationSlidingWindow.GetOrientation(previousTeamRow, teamRow);
                Matrix3 translation;
                Matrix3 rotation;
                global::TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original.RelativeOrientation.GetTransformationMatrix(teamRow, teamOrientation, out translation, out rotation);

                double angle;
                Orientation.OrientationState state;
                global::TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original.RelativeOrientation.GetRelativeOrientation(current, translation, rotation, out angle, out state);
                // Keys are prefixed by team id, so a row in teams 3 and 7 yields 3_Discrete,
                // 3_Real, 7_Discrete and 7_Real.
                results.Add(teamID + "_Discrete", new FeatureResult(state.ToString()));
                results.Add(teamID + "_Real", new FeatureResult(ActionDataWrapper.NormalizeAngleSigned(angle).ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }
    }
}
