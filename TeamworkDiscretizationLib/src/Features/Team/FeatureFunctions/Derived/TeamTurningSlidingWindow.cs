/*
 * Labels how each team's path turns by comparing team centroids at three points spaced one sliding
 * window apart. For each team, the window is stepped back twice and the centroid of each row set
 * is taken. TurningSlidingWindow.GetTurningGradient turns the three centroids and the elapsed time
 * into a gradient, which Turning classifies against the stored threshold.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived
{
    public class TeamTurningSlidingWindow : TeamFeatureSlidingWindowThreshold
    {
        public TeamTurningSlidingWindow(Util.SlidingWindow slidingWindow, double threshold) : base(slidingWindow, threshold) { }

        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
            foreach (int teamID in teamInformation.Keys)
            {
                List<ActionDataSetRow> row = teamInformation[teamID];
                List<ActionDataSetRow> previousRow = m_SlidingWindow.GetPreviousActionDataSetRow(row, actionDataSet);
                List<ActionDataSetRow> previousPreviousRow = m_SlidingWindow.GetPreviousActionDataSetRow(previousRow, actionDataSet);

                double meanOrientation;
                ActionDataWrapper centroid;
                TeamFeature.GetMeanInformation(row, out meanOrientation, out centroid);
                ActionDataWrapper previousCentroid;
                // The mean orientation out value is overwritten by each call and never read; only
                // the centroids are used.
                TeamFeature.GetMeanInformation(previousRow, out meanOrientation, out previousCentroid);
                ActionDataWrapper previousPreviousCentroid;
                TeamFeature.GetMeanInformation(previousPreviousRow, out meanOrientation, out previousPreviousCentroid);

                //Calculate turning gradient
                double time = row[0].Time - previousRow[0].Time;
                double gradient = TurningSlidingWindow.GetTurningGradient(centroid, previousCentroid, previousPreviousCentroid, time);

                Turning.TurningState state = Turning.GetTurningState(gradient, m_Threshold);
                // The state is keyed by the bare team id and the gradient by id_Real.
                results.Add(teamID + "", new FeatureResult(state.ToString()));
                results.Add(teamID + "_Real", new FeatureResult(gradient.ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }
    }
}
