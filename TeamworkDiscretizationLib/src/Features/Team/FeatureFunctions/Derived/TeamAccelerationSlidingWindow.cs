/*
 * For each team, estimates how the team's speed changes over the sliding window. The current rows
 * and the rows one and two steps back give two team velocities, and their change over the latest
 * step's time is the acceleration. Each team gets its state under its id and the number under its
 * id plus _Real.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Derived
{
    public class TeamAccelerationSlidingWindow : TeamFeatureSlidingWindow
    {
        public TeamAccelerationSlidingWindow(SlidingWindow slidingWindow)
            : base(slidingWindow)
        {

        }
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
            foreach (var teamId in teamInformation.Keys)
            {
                List<ActionDataSetRow> teamState = teamInformation[teamId];
                List<ActionDataSetRow> prevTeamState = m_SlidingWindow.GetPreviousActionDataSetRow(teamState, actionDataSet);
                // This second lookup starts from the first result, so the three lists span two
                // steps.
                List<ActionDataSetRow> prevTeamState2 = m_SlidingWindow.GetPreviousActionDataSetRow(prevTeamState, actionDataSet);

                double prevVelocity = TeamVelocitySlidingWindow.GetVelocity(prevTeamState2, prevTeamState);
                double currentVelocity = TeamVelocitySlidingWindow.GetVelocity(prevTeamState, teamState);

                // Time comes from each list's first member only, so the lists must be non-empty.
                // This dt covers just the later step.
                double dt = teamState[0].Time - prevTeamState[0].Time;
                double acceleration = Acceleration.GetMeanAcceleration(prevVelocity, currentVelocity, dt);
                results.Add(teamId + "", new FeatureResult(Acceleration.GetAccelerationState(acceleration) + ""));
                results.Add(teamId + "_Real", new FeatureResult(acceleration.ToString(CultureInfo.InvariantCulture)));
            }
            return results;
        }
    }
}
