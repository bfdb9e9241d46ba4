/*
 * Reports each team's mean velocity both as a discrete state and as a raw number.
 * GetMeanInformation, reached through the base class, reduces a team's rows to mean data.
 * Velocity.GetVelocityState then discretizes that velocity against the threshold held by
 * TeamFeatureThreshold. Each team id adds an id entry and an id_Real entry.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class TeamVelocity : TeamFeatureThreshold
    {
        public TeamVelocity(double threshold) : base(threshold)
        {

        }
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            foreach (int key in teamInformation.Keys)
            {
                List<ActionDataSetRow> teamInfo = teamInformation[key];
                double meanAngle;
                ActionDataWrapper meanData;
                GetMeanInformation(teamInfo, out meanAngle, out meanData);
                // Team ids are distinct dictionary keys, so the two entries added for each team
                // never collide within one call.
                results.Add(key + "", new FeatureResult(Velocity.GetVelocityState(meanData.Velocity, m_Threshold).ToString()));
                results.Add(key + "_Real", new FeatureResult(meanData.Velocity.ToString(CultureInfo.InvariantCulture)));
            }

            return results;
        }
    }
}
