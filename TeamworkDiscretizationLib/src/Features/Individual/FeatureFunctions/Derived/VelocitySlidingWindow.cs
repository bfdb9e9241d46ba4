/*
 * Measures an agent's speed between the current row and the row one window step earlier, then
 * labels it against the threshold held by the base class. It returns the state and the raw speed
 * as two text results.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived
{
    /// <summary>
    /// Speed over one window step, labelled by comparing it with the threshold.
    /// </summary>
    public class VelocitySlidingWindow : IndividualFeatureSlidingWindowThreshold
    {
        public VelocitySlidingWindow(Util.SlidingWindow slidingWindow, double threshold) : base(slidingWindow, threshold) { }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            ActionDataSetRow previous = m_SlidingWindow.GetPreviousActionDataSetRow(current, actionDataSet);

            //Calculate Velocity
            double velocity = Velocity.GetVelocity(previous, current);
            // m_Threshold comes from the constructor, so the same speed can map to different
            // states in different instances.
            Velocity.VelocityState state = Velocity.GetVelocityState(velocity, m_Threshold);

            results.Add("Discrete", new FeatureResult(state.ToString()));
            results.Add("Real", new FeatureResult(velocity.ToString(CultureInfo.InvariantCulture)));
            return results;
        }
    }
}
