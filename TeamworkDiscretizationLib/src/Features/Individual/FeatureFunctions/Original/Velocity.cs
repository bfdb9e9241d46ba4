/*
 * Classifies speed as Idle, Low or High against a threshold. Velocity labels the speed already
 * stored on the row, while its static helpers compute a speed from two rows' positions.
 * OrientationVelocity reuses the same three states for the rate of yaw change between an action
 * and its previous one. The direction of turning is therefore dropped and only its size counts.
 */
using System;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    public class Velocity : IndividualFeatureThreshold
    {
        public enum VelocityState
        {
            Idle,
            Low,
            High,
        }

        public Velocity(double threshold)
            : base(threshold)
        {

        }

        /// <summary>
        /// Exactly 0 is Idle, and a size up to and including the threshold is Low, so a negative
        /// value counts by its size. With threshold 2: 0 gives Idle, -2 gives Low, 2.1 gives High.
        /// </summary>
        public static VelocityState GetVelocityState(double v, double threshold)
        {
            VelocityState state = VelocityState.High;
            if (v == 0)
            {
                state = VelocityState.Idle;
            }
            else if (Math.Abs(v) <= threshold)
            {
                state = VelocityState.Low;
            }
            return state;
        }

        public static double GetVelocity(ActionDataSetRow start, ActionDataSetRow end)
        {
            double dt = end.Time - start.Time;
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            return GetVelocity(dx, dy, dt);
        }

        /// <summary>
        /// Straight-line distance over time: dx 3, dy 4 and dt 2 give 5 / 2 = 2.5. A dt of 0 gives
        /// 0, which is then Idle.
        /// </summary>
        public static double GetVelocity(double dx, double dy, double dt)
        {
            double distance = dx * dx + dy * dy;
            distance = Math.Sqrt(distance);
            double velocity = 0;
            if (dt != 0)
            {
                velocity = distance / dt;
            }
            return velocity;
        }

        /// <summary>
        /// Reads the row's Velocity field rather than calling GetVelocity, so the result rests on
        /// how that field was filled. The Real entry uses the invariant culture so the decimal
        /// point does not follow the machine's locale.
        /// </summary>
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            VelocityState state = GetVelocityState(current.Velocity, m_Threshold);
            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state + ""));
            results.Add("Real", new FeatureResult(current.Velocity.ToString(CultureInfo.InvariantCulture)));
            return results;
        }
    }

    public class OrientationVelocity : Velocity
    {
        public OrientationVelocity(double threshold)
            : base(threshold)
        {

        }

        /// <summary>
        /// As in Turning.GetTurningGradient, a dt of 0 gives 0, so equal timestamps read as Idle.
        /// </summary>
        public static double GetOrientationGradient(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow prevState = actionDataSet.Get(current.ActionIdPrevious);
            double dt = current.Time - prevState.Time;
            double da = Orientation.GetAngleDistance(current.Yaw, prevState.Yaw);
            return Turning.GetTurningGradient(da, dt);
        }

        /// <summary>
        /// The keys match the other individual features. The Real value keeps the sign of the yaw
        /// gradient, while the Discrete state reflects only its size.
        /// </summary>
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            double turningGradient = GetOrientationGradient(current, actionDataSet);
            VelocityState state = GetVelocityState(turningGradient, m_Threshold);
            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state + ""));
            results.Add("Real", new FeatureResult(turningGradient.ToString(CultureInfo.InvariantCulture)));
            return results;
        }
    }
}
