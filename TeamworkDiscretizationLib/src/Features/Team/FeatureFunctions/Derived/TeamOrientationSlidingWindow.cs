/*
 * Labels each team's direction of travel over one sliding window. For each team, the window gives
 * the team's earlier rows, and GetOrientation compares the centroids of the earlier and current
 * rows. The displacement becomes an angle, which is reported as eight-way and four-way states and
 * as a signed value. The hybrid sliding-window feature also uses GetOrientation as its heading.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using Exocortex.Geometry3D;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived
{
    public class TeamOrientationSlidingWindow : TeamFeatureSlidingWindow
    {
        public TeamOrientationSlidingWindow(Util.SlidingWindow slidingWindow) : base(slidingWindow) { }

        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
       
            // Get orientation for every team
            foreach (int teamID in teamInformation.Keys)
            {
                List<ActionDataSetRow> teamRow = teamInformation[teamID];
                List<ActionDataSetRow> previousTeamRow = m_SlidingWindow.GetPreviousActionDataSetRow(teamRow, actionDataSet);

                double orientation = GetOrientation(previousTeamRow, teamRow);

                Orientation.OrientationState dir8 = OrientationExt.GetOrientationState(orientation);
                Orientation.OrientationState dir4 = Orientation.GetOrientationState(orientation);

                results.Add(teamID + "_8", new FeatureResult(dir8.ToString()));
                results.Add(teamID + "_4", new FeatureResult(dir4.ToString()));
                results.Add(teamID + "_Real", new FeatureResult(ActionDataWrapper.NormalizeAngleSigned(orientation).ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }


        public static double GetOrientation(List<ActionDataSetRow> startRows, List<ActionDataSetRow> endRows)
        {
            double meanOrientation;
            ActionDataWrapper centroid;
            // The mean orientations are discarded and only the centroids matter, so the result is
            // a movement heading rather than the agents' facing.
            TeamFeature.GetMeanInformation(endRows, out meanOrientation, out centroid);
            double previousMeanOrientation;
            ActionDataWrapper previousCentroid;
            TeamFeature.GetMeanInformation(startRows, out previousMeanOrientation, out previousCentroid);

            // Displacement from the earlier centroid to the current one; for example, (1, 2) to
            // (4, 2) gives velX 3 and velY 0. With no movement both are 0.
            double velX = (centroid.X - previousCentroid.X);
            double velY = (centroid.Y - previousCentroid.Y);

            return Orientation.GetOrientation(velX, velY);
        }
    }
}
