/*
 * Estimates an agent's acceleration from three rows, each one window step apart. It takes a
 * velocity for each of the two consecutive steps, turns their change into a mean acceleration over
 * the latest step's time, and reports the result both as a discrete state label and as an
 * invariant-culture number.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Derived
{
    /// <summary>
    /// Acceleration from two velocities, each measured over one window step.
    /// </summary>
    public class AccelerationSlidingWindow : IndividualFeatureSlidingWindow
    {
        public AccelerationSlidingWindow(Util.SlidingWindow slidingWindow) : base(slidingWindow) { }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow previous = m_SlidingWindow.GetPreviousActionDataSetRow(current, actionDataSet);
            // Applying the window again to the already shifted row reaches back two steps from the
            // current row.
            ActionDataSetRow previousPrevious = m_SlidingWindow.GetPreviousActionDataSetRow(previous, actionDataSet);
            
            //Calculate Velocity
            double previousPreviousVelocity = Velocity.GetVelocity(previousPrevious, previous);
            double previousVelocity = Velocity.GetVelocity(previous, current);
            // Only the most recent step's duration serves as the time base, even though the two
            // velocities together span two steps.
            double deltaTime = current.Time - previous.Time;
            double acceleration = 0;
            // When no time has passed, acceleration is reported as 0 and not divided by zero.
            if (deltaTime != 0)
            {
                acceleration = Acceleration.GetMeanAcceleration(previousPreviousVelocity, previousVelocity, deltaTime);
            }

            // When the division was skipped, the zero acceleration is still labelled with whatever
            // state GetAccelerationState gives for 0.
            Acceleration.AccelerationState state = Acceleration.GetAccelerationState(acceleration);

            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state.ToString()));
            results.Add("Real", new FeatureResult(acceleration.ToString(CultureInfo.InvariantCulture)));

            return results;
        }
    }
}
