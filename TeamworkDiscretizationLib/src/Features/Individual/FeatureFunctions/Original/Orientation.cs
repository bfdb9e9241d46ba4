using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    /// <summary>
    /// The direction of movement from the previous action to the current one, put into the
    /// 4-sector scheme. Angles follow ActionDataWrapper.GetAngle: 0 is South (+Y), 90 West,
    /// 180 North and 270 East.
    /// </summary>
    public class Orientation : IndividualFeature
    {
        public enum OrientationState
        {
            North,
            NorthEast,
            East,
            SouthEast,
            South,
            SouthWest,
            West,
            NorthWest
        }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            ActionDataSetRow previous = actionDataSet.Get(current.ActionIdPrevious);
            double orientation = GetOrientation(previous, current);
            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(GetOrientationState(orientation).ToString()));
            results.Add("Real", new FeatureResult(orientation.ToString(CultureInfo.InvariantCulture)));
            return results;
        }

        public static double GetOrientation(ActionDataSetRow start, ActionDataSetRow end)
        {
            return GetOrientation(start.DataWrapper, end.DataWrapper);
        }

        /// <summary>
        /// Heading of the movement from start to end, in [0, 360).
        /// </summary>
        public static double GetOrientation(ActionDataWrapper start, ActionDataWrapper end)
        {
            return GetOrientation(end.X - start.X, end.Y - start.Y);
        }

        /// <summary>
        /// Heading of the vector (vx, vy), in [0, 360). A zero vector gives 270.
        /// </summary>
        public static double GetOrientation(double vx, double vy)
        {
            return ActionDataWrapper.GetNormalizedAngle(vx, vy, 0, 0);
        }

        /// <summary>
        /// Orientation is devided into 4 segments of 90 degrees each, centred on South (0),
        /// West (90), North (180) and East (270).
        /// </summary>
        public static OrientationState GetOrientationState(double angleInDegrees)
        {
            double value = ActionDataWrapper.NormalizeAngle(angleInDegrees);
            OrientationState state = OrientationState.South;
            if (value >= 45 && value < 135)
            {
                state = OrientationState.West;
            }
            else if (value >= 135 && value < 225)
            {
                state = OrientationState.North;
            }
            else if (value >= 225 && value < 315)
            {
                state = OrientationState.East;
            }
            else
            {
                // 315 up to 45 wraps past 360.
                state = OrientationState.South;
            }
            return state;
        }

        /// <summary>
        /// Signed shortest turn from older to newer, in (-180, 180]; e.g. newer -170 and older
        /// 170 give 20.
        /// </summary>
        public static double GetAngleDistance(double newer, double older)
        {
            return ActionDataWrapper.NormalizeAngleSigned(newer - older);
        }
    }
}
