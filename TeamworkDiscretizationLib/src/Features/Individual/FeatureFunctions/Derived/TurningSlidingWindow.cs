/*
 * Classifies an agent's turning over a sliding window. Two steps back through the window give
 * three rows and so two successive headings. The angle between those headings, divided by the time
 * of the latest step, is the turning gradient. The gradient is labelled Left, Right or Steady
 * against the inherited threshold, and both the label and the number are returned.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived
{
    public class TurningSlidingWindow : IndividualFeatureSlidingWindowThreshold
    {
        public TurningSlidingWindow(SlidingWindow slidingWindow, double threshold)
            : base(slidingWindow, threshold)
        {

        }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow prev1 = m_SlidingWindow.GetPreviousActionDataSetRow(current, actionDataSet);
            // The second lookup starts from prev1, not from current, so the three rows span two
            // window steps.
            ActionDataSetRow prev2 = m_SlidingWindow.GetPreviousActionDataSetRow(prev1, actionDataSet);

            double turningGradient = GetTurningGradient(current, prev1, prev2);
            Turning.TurningState state = Turning.GetTurningState(turningGradient, m_Threshold);

            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state + ""));
            results.Add("Real", new FeatureResult(turningGradient.ToString(CultureInfo.InvariantCulture)));
            return results;
        }

        public static double GetTurningGradient(ActionDataSetRow current, ActionDataSetRow prev, ActionDataSetRow prev2)
        {
            // Only the latest step's time is used, though the angle change spans both steps ending
            // at current.
            double dt = current.Time - prev.Time;

            return GetTurningGradient(current.DataWrapper, prev.DataWrapper, prev2.DataWrapper, dt);
        }

        public static double GetTurningGradient(ActionDataWrapper current, ActionDataWrapper prev, ActionDataWrapper prev2, double dt)
        {
            double orientation1 = Orientation.GetOrientation(prev, current);
            double orientation2 = Orientation.GetOrientation(prev2, prev);
            // The newer heading goes first, matching Turning, which passes the end yaw before the
            // start yaw. This keeps the sign, and so Left and Right, meaning the same in both
            // features.
            double da = Orientation.GetAngleDistance(orientation1, orientation2);
            return Turning.GetTurningGradient(da, dt);
        }
    }
}
