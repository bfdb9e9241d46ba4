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
        /// Averages the team's data wrappers and yaw angles. Each yaw is passed through
        /// NormalizeAngle2 before summing and the mean goes through NormalizeAngle afterwards, so
        /// the two normalisations are applied in that order.
        /// </summary>
        public static void GetMeanInformation(List<ActionDataSetRow> teamInformation, out double meanAngle, out ActionDataWrapper meanData)
        {
            meanData = new ActionDataWrapper();
            meanAngle = 0;
            // An empty list leaves both sums at zero and then divides by a count of zero.
            for (int agentIndex = 0; agentIndex < teamInformation.Count; agentIndex++)
            {
                meanData = meanData + teamInformation[agentIndex].DataWrapper;
                meanAngle += ActionDataWrapper.NormalizeAngle2(teamInformation[agentIndex].DataWrapper.Yaw);
            }

            meanData /= teamInformation.Count;
            meanAngle /= teamInformation.Count;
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
