using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    public class Acceleration : IndividualFeature
    {
        public enum AccelerationState
        {
            Decelerating,
            Constant,
            Accelerating,
        }

        /// <summary>
        /// Exactly 0 (and NaN) is Constant; the sign decides otherwise.
        /// </summary>
        public static AccelerationState GetAccelerationState(double a)
        {
            AccelerationState state = AccelerationState.Constant;
            if (a > 0)
            {
                state = AccelerationState.Accelerating;
            }
            else if (a < 0)
            {
                state = AccelerationState.Decelerating;
            }
            return state;
        }

        /// <summary>
        /// Change of velocity per unit time. A dt of 0 returns 0, which classifies as Constant.
        /// </summary>
        public static double GetMeanAcceleration(double velocityOld, double velocityNew, double dt)
        {
            double acceleration = 0;
            if (dt != 0)
            {
                acceleration = (velocityNew - velocityOld) / dt;
            }
            return acceleration;
        }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            // Uses the row's stored Acceleration, as Velocity uses the stored Velocity.
            AccelerationState state = GetAccelerationState(current.Acceleration);
            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state + ""));
            results.Add("Real", new FeatureResult(current.Acceleration.ToString(CultureInfo.InvariantCulture)));
            return results;
        }
    }
}
