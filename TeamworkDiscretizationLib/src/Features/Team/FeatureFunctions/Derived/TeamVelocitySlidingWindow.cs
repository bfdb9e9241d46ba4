/*
 * For each team, finds the team's rows one window step back through the sliding window, measures
 * how far the team centroid moved between the two row sets over the time between them, and labels
 * that speed with Velocity's states against the threshold. Process returns two results per team:
 * the label under the team id as text and the number under that id plus "_Real", written in the
 * invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived
{
    /// <summary>
    /// Speed of the team centroid over one window step, labelled against the threshold.
    /// </summary>
    public class TeamVelocitySlidingWindow : TeamFeatureSlidingWindowThreshold
    {
        public TeamVelocitySlidingWindow(Util.SlidingWindow slidingWindow, double threshold) : base(slidingWindow, threshold) { }

        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
            foreach (int teamID in teamInformation.Keys)
            {
                List<ActionDataSetRow> teamRow = teamInformation[teamID];
                List<ActionDataSetRow> previousTeamRow = m_SlidingWindow.GetPreviousActionDataSetRow(teamRow, actionDataSet);

                double velocity = GetVelocity(previousTeamRow, teamRow);
                Velocity.VelocityState state = Velocity.GetVelocityState(velocity, m_Threshold);
                results.Add(teamID + "", new FeatureResult(state.ToString()));
                results.Add(teamID + "_Real", new FeatureResult(velocity.ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }

        /// <summary>
        /// Distance the centroid moved from the start rows to the end rows, over the time of
        /// the first agent.
        /// </summary>
        public static double GetVelocity(List<ActionDataSetRow> startRows, List<ActionDataSetRow> endRows)
        {
            double meanOrientation;
            ActionDataWrapper centroid;
            TeamFeature.GetMeanInformation(endRows, out meanOrientation, out centroid);
            ActionDataWrapper previousCentroid;
            // Only the centroids are used; the second call overwrites meanOrientation.
            TeamFeature.GetMeanInformation(startRows, out meanOrientation, out previousCentroid);

            // Both lists need at least one row, and only their first rows give the times: for
            // example, 12.0 minus 10.0 gives a dt of 2.0.
            double dt = endRows[0].Time - startRows[0].Time;
            return Velocity.GetVelocity(centroid.X - previousCentroid.X, centroid.Y - previousCentroid.Y, dt);
        }
    }
}
