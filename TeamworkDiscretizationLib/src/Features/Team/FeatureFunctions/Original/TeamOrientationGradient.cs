/*
 * For each team, averages the members' yaw gradients, each taken between a member's action and its
 * previous one. The mean is labelled with the velocity states against the threshold. The state
 * goes under the team id and the mean under the id plus _Real.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class TeamOrientationGradient : TeamFeatureThreshold
    {
        public TeamOrientationGradient(double threshold)
            : base(threshold)
        {

        }

        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
            foreach (var teamID in teamInformation.Keys)
            {
                double meanOrientationGradient = GetMeanOrientationGradient(teamInformation[teamID], actionDataSet);
                // Uses the velocity states, so a mean of exactly 0 is Idle and a negative mean is
                // classed by its size.
                Velocity.VelocityState state = Velocity.GetVelocityState(meanOrientationGradient, m_Threshold);
                results.Add(teamID + "", new FeatureResult(state + ""));
                results.Add(teamID + "_Real", new FeatureResult(meanOrientationGradient.ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }

        private double GetMeanOrientationGradient(List<ActionDataSetRow> teamInformation, MultipleFileManager data)
        {
            double meanOrientationGradient = 0;
            for (int agentIndex = 0; agentIndex < teamInformation.Count; agentIndex++)
            {
                ActionDataSetRow currentAction = teamInformation[agentIndex];
                meanOrientationGradient += OrientationVelocity.GetOrientationGradient(currentAction, data);
            }
            // A plain arithmetic mean, so opposite turns cancel. Gradients 3 and -3 give 0, which
            // is Idle, while 2 and -4 give -1, which is High with threshold 0.5. An empty list
            // gives 0 divided by 0, which is NaN.
            meanOrientationGradient /= teamInformation.Count;
            return meanOrientationGradient;
        }
    }
}
