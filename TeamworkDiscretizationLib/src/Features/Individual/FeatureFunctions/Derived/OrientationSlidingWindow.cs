/*
 * Turns the orientation between an earlier row, picked by the sliding window, and the current row
 * into three features. The angle from Orientation.GetOrientation is discretized by OrientationExt
 * and by Orientation under the Discrete_8 and Discrete_4 keys, and is also reported raw as
 * Real_Backward.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived
{
    public class OrientationSlidingWindow : IndividualFeatureSlidingWindow
    {
        public OrientationSlidingWindow(SlidingWindow slidingWindow) : base(slidingWindow) { }
        
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            // The SlidingWindow passed to the constructor decides which earlier row is returned
            // and how far back it lies.
            ActionDataSetRow backRow = m_SlidingWindow.GetPreviousActionDataSetRow(current, actionDataSet);
            double backValue = Orientation.GetOrientation(backRow, current);
            
            FeatureResults results = new FeatureResults();
            results.Add("Discrete_8", new FeatureResult(OrientationExt.GetOrientationState(backValue).ToString()));
            results.Add("Discrete_4", new FeatureResult(Orientation.GetOrientationState(backValue).ToString()));
            results.Add("Real_Backward", new FeatureResult(backValue.ToString(CultureInfo.InvariantCulture)));

            return results;
        }
    }
}
