/*
 * Builds one acceleration feature per team. For each team id in the input map, GetMeanInformation
 * from the base class supplies the team's mean data. Its Acceleration is then classed into a state
 * and also written unrounded. A new FeatureResults is made on every call and no values carry over
 * between calls.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    /// <summary>
    /// Reports each team's mean acceleration as a state plus its "_Real" value.
    /// </summary>
    public class TeamAcceleration : TeamFeature
    {
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            // Each id adds the keys "id" and "id_Real". Since the ids come from dictionary keys
            // they are distinct, so the Add calls never hit a duplicate key.
            foreach (int key in teamInformation.Keys)
            {
                List<ActionDataSetRow> teamInfo = teamInformation[key];
                double meanAngle;
                ActionDataWrapper meanData;
                GetMeanInformation(teamInfo, out meanAngle, out meanData);
                // Acceleration states use no threshold argument, unlike velocity and turning.
                results.Add(key + "", new FeatureResult(Acceleration.GetAccelerationState(meanData.Acceleration).ToString()));
                // Invariant culture keeps the decimal point a '.' whatever the machine's locale.
                results.Add(key + "_Real", new FeatureResult(meanData.Acceleration.ToString(CultureInfo.InvariantCulture)));
            }

            return results;
        }
    }
}
