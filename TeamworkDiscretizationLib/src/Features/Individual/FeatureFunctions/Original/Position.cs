/*
 * Reports the current row's X, Y and Z coordinates unchanged as three text results, with no
 * earlier rows or window needed.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    /// <summary>
    /// Outputs the raw coordinates as text, using the invariant culture's number format.
    /// </summary>
    public class Position : IndividualFeature
    {
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();
            // With invariant formatting, a coordinate of 1.5 is written as "1.5" even on a machine
            // whose locale would print "1,5".
            results.Add("X", new FeatureResult(current.X.ToString(CultureInfo.InvariantCulture)));
            results.Add("Y", new FeatureResult(current.Y.ToString(CultureInfo.InvariantCulture)));
            results.Add("Z", new FeatureResult(current.Z.ToString(CultureInfo.InvariantCulture)));
            return results;
        }
    }
}
