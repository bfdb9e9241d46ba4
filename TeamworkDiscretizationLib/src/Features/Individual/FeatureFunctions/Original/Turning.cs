/*
 * Classifies an agent's turning between its previous action and the current one. The previous row
 * is fetched by the row's own previous-action id. The yaw change divided by the elapsed time is
 * labelled Left, Right or Steady against the threshold. The static gradient and state helpers are
 * also used by TurningSlidingWindow and OrientationVelocity.
 */
using System;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    public class Turning : IndividualFeatureThreshold
    {
        public enum TurningState
        {
            Left, Right, Steady,
        }

        public Turning(double threshold)
            : base(threshold)
        {

        }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            double turningGradient = GetTurningGradient(current, actionDataSet);
            TurningState state = GetTurningState(turningGradient, m_Threshold);
            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state + ""));
            results.Add("Real", new FeatureResult(turningGradient.ToString(CultureInfo.InvariantCulture)));
            return results;
        }

        public static double GetTurningGradient(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            // The data set must hold the row named by ActionIdPrevious; that row is the start and
            // current is the end.
            ActionDataSetRow prevState = actionDataSet.Get(current.ActionIdPrevious);
            return GetTurningGradient(prevState, current);
        }

        public static double GetTurningGradient(ActionDataSetRow start, ActionDataSetRow end)
        {
            double dt = end.Time - start.Time;
            double da = Orientation.GetAngleDistance(end.Yaw, start.Yaw);
            return GetTurningGradient(da, dt);
        }

        public static double GetTurningGradient(double da, double dt)
        {
            double turningGradient = 0;
            // Equal timestamps give a gradient of 0 instead of a division by zero. That reads as
            // Steady for any threshold of 0 or more.
            if (dt != 0)
            {
                turningGradient = da / dt;
            }
            return turningGradient;
        }

        public static TurningState GetTurningState(double v, double threshold)
        {
            TurningState state = TurningState.Steady;
            // The threshold is inclusive and compared with the size. With threshold 5, both 5 and
            // -5 are Steady, -6 is Left and 7 is Right.
            if(Math.Abs(v) <= threshold)
            {
                state = TurningState.Steady;
            }
            else if (Math.Sign(v) == -1)
            {
                state = TurningState.Left;
            }
            else if (Math.Sign(v) == 1)
            {
                state = TurningState.Right;
            }
            return state;
        }
    }
}
