/*
 * Turns a yaw angle into compass-like states. Process reports an eight-way state from
 * GetOrientationState here, a four-way state from Orientation, and the raw yaw. Team and
 * relative-orientation features also call GetOrientationState to label angles they compute.
 */
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    public class OrientationExt : IndividualFeature
    {
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            Orientation.OrientationState dir8 = GetOrientationState(current.Yaw);

            Orientation.OrientationState dir4 = Orientation.GetOrientationState(current.Yaw);

            FeatureResults results = new FeatureResults();
            results.Add("Discrete_8", new FeatureResult(dir8.ToString()));
            results.Add("Discrete_4", new FeatureResult(dir4.ToString()));
            // Real is the yaw as given, not normalized, written with the invariant culture so the
            // decimal separator is always a dot.
            results.Add("Real", new FeatureResult(current.Yaw.ToString(CultureInfo.InvariantCulture)));
            return results;
        }


        /// <summary>
        /// Orientation is devided into 8 segments of 45 degrees each, with one segment forward facing.
        /// The segment in which the angle value lies is the returned value.
        /// </summary>
        /// <param name="angleInDegrees">The yaw of the user in degrees</param>
        /// <returns>Orientation of 8 segments of the unit cicle</returns>
        public static Orientation.OrientationState GetOrientationState(double angleInDegrees)
        {
            // Bands are half-open 45-degree ranges centred on multiples of 45: 0 maps to South, 90
            // to West, 180 to North and 270 to East. For example, 100 falls in 67.5 to 112.5 and
            // gives West.
            double value = ActionDataWrapper.NormalizeAngle(angleInDegrees);
            Orientation.OrientationState state = Orientation.OrientationState.South;
            if (value >= 22.5 && value < 67.5)
            {
                state = Orientation.OrientationState.SouthWest;
            }
            else if (value >= 67.5 && value < 112.5)
            {
                state = Orientation.OrientationState.West;
            }
            else if (value >= 112.5 && value < 157.5)
            {
                state = Orientation.OrientationState.NorthWest;
            }
            else if (value >= 157.5 && value < 202.5)
            {
                state = Orientation.OrientationState.North;
            }
            else if (value >= 202.5 && value < 247.5)
            {
                state = Orientation.OrientationState.NorthEast;
            }
            else if (value >= 247.5 && value < 292.5)
            {
                state = Orientation.OrientationState.East;
            }
            else if (value >= 292.5 && value < 337.5)
            {
                state = Orientation.OrientationState.SouthEast;
            }
            else
            {
                // Covers 337.5 and above and below 22.5. It also catches any value no band
                // matches, such as NaN, since every comparison with NaN is false.
                state = Orientation.OrientationState.South;
            }
            return state;
        }
    }
}
