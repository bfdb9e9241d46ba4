/*
 * Builds a heading feature per team from the mean angle that GetMeanInformation returns for the
 * team's rows. That one angle is written in three forms: an eight-way compass state, a four-way
 * compass state and a signed normalised number. Results are rebuilt on every call and nothing is
 * stored between calls.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class TeamOrientation : TeamFeature
    {
        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            foreach (int key in teamInformation.Keys)
            {
                // Orientation uses the mean angle from GetMeanInformation, not the averaged
                // wrapper.
                List<ActionDataSetRow> teamInfo = teamInformation[key];
                double meanAngle;
                ActionDataWrapper meanData;
                GetMeanInformation(teamInfo, out meanAngle, out meanData);
                // The same mean angle is discretised into eight and into four compass states;
                // "_Real" holds the angle after NormalizeAngleSigned.
                Orientation.OrientationState dir8 = OrientationExt.GetOrientationState(meanAngle);
                Orientation.OrientationState dir4 = Orientation.GetOrientationState(meanAngle);
                // Unlike the other team features, no key is the bare team id here. Each team adds
                // "id_8", "id_4" and "id_Real", so consumers must look up these suffixed names.
                results.Add(key + "_8", new FeatureResult(dir8.ToString()));
                results.Add(key + "_4", new FeatureResult(dir4.ToString()));
                results.Add(key + "_Real", new FeatureResult(ActionDataWrapper.NormalizeAngleSigned(meanAngle).ToString(CultureInfo.InvariantCulture)));
            }

            return results;
        }
    }
}
