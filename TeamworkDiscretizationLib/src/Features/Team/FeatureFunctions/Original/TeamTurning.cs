/*
 * Classes each team's turning by averaging per-member turning gradients and comparing the mean
 * with the threshold held by TeamFeatureThreshold. Unlike the velocity and acceleration features,
 * it does not call GetMeanInformation. Instead, each row is passed with the whole actionDataSet to
 * Turning.GetTurningGradient. Each team id yields a state key and an "_Real" key.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class TeamTurning : TeamFeatureThreshold
    {
        public TeamTurning(double threshold) : base(threshold)
        {

        }
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            foreach (int key in teamInformation.Keys)
            {
                // The mean is taken over members' gradients, not from a single averaged row, so
                // each member's turning counts equally.
                double turning = GetMeanTurning(teamInformation[key], actionDataSet);
                // The mean turning is classed against the threshold passed to the constructor.
                Turning.TurningState state = Turning.GetTurningState(turning, m_Threshold);
                // Concatenating the enum with "" yields its name, the same text ToString would
                // give.
                results.Add(key + "", new FeatureResult(state + ""));
                results.Add(key + "_Real", new FeatureResult(turning.ToString(CultureInfo.InvariantCulture)));
            }

            return results;
        }

        /// <summary>
        /// Plain average of each member's turning gradient; an empty team divides by zero and gives
        /// NaN.
        /// </summary>
        private double GetMeanTurning(List<ActionDataSetRow> teamInformation, MultipleFileManager actionDataSet)
        {
            double meanTurning = 0;

            foreach (ActionDataSetRow current in teamInformation)
            {
                double turning = Turning.GetTurningGradient(current, actionDataSet);
                meanTurning += turning;
            }
            meanTurning /= teamInformation.Count;
            return meanTurning;
        }
    }
}
