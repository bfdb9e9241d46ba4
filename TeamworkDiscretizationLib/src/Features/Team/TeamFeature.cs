using System;
using System.Collections.Generic;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Util;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Team
{
    public abstract class TeamFeature : Feature
    {
        /// <summary>
        /// Averages the team's data wrappers and yaw angles. The mean yaw is the direction of the
        /// sum of the yaws' unit vectors, so yaws on either side of 180 average to about 180; it
        /// goes through NormalizeAngle afterwards.
        /// </summary>
        public static void GetMeanInformation(List<ActionDataSetRow> teamInformation, out double meanAngle, out ActionDataWrapper meanData)
        {
            meanData = new ActionDataWrapper();
            meanAngle = 0;
            double sumSin = 0;
            double sumCos = 0;
            // An empty list leaves the sums at zero and then divides the data by a count of zero.
            for (int agentIndex = 0; agentIndex < teamInformation.Count; agentIndex++)
            {
                meanData = meanData + teamInformation[agentIndex].DataWrapper;
                sumSin += Math.Sin(teamInformation[agentIndex].DataWrapper.Yaw * Math.PI / 180.0);
                sumCos += Math.Cos(teamInformation[agentIndex].DataWrapper.Yaw * Math.PI / 180.0);
            }

            meanData /= teamInformation.Count;
            meanAngle = Math.Atan2(sumSin, sumCos) * 180.0 / Math.PI;
            meanAngle = ActionDataWrapper.NormalizeAngle(meanAngle);
        }

        public override FeatureTypes FeatureType
        {
            get { return FeatureTypes.Team; }
        }

        /// <summary>
        /// Groups agent actions by team ID, taking the teams from the data set's team table. Teams
        /// with no matching agent get no key at all.
        /// </summary>
        public static Dictionary<int, List<ActionDataSetRow>> GetTeamInformation(MultipleFileManager teamworkData, Dictionary<int, ActionDataSetRow> agentActions)
        {
            Dictionary<int, List<ActionDataSetRow>> teamInformation = new Dictionary<int, List<ActionDataSetRow>>();
            var teamTable = teamworkData.DataSet.AgentDataSet.TeamTable;
            for (int teamIndex = 0; teamIndex < teamTable.Rows.Count; teamIndex++)
            {
                int teamID = teamTable[teamIndex].TeamId;
                foreach (int agentID in agentActions.Keys)
                {
                    // An agent listed under a team more than once is added to that team's list
                    // once per listing.
                    for (int i = 0; i < agentActions[agentID].Teams.Count; i++)
                    {
                        if (agentActions[agentID].Teams[i].Id == teamID)
                        {
                            if (!teamInformation.ContainsKey(teamID))
                            {
                                teamInformation.Add(teamID, new List<ActionDataSetRow>());
                            }
                            teamInformation[teamID].Add(agentActions[agentID]);
                        }
                    }
                }
            }
            return teamInformation;
        }

        /// <summary>
        /// Takes the team-to-rows map built by GetTeamInformation and returns results keyed by team
        /// ID.
        /// </summary>
        public abstract FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet);
    }
}
