/*
 * Holds one sample of eight numbers (X, Y, Z, yaw, pitch, roll, velocity and acceleration) and
 * gives static helpers for headings and for wrapping angles into 0 to 360 or -180 to 180 degrees.
 * Only X and Y can change after construction; every other value is fixed by a constructor, and
 * both filling constructors go through SetActionDataWrapper. The + and / operators build new
 * instances field by field, so summing several and dividing by their count averages every field,
 * angles included, with no wrapping. ToString writes the eight values in one fixed order.
 */
using System;
using System.Text;

namespace TeamworkDataSetLib
{
    public class ActionDataWrapper
    {
        /// <summary>
        /// Degrees per radian, used by GetAngle.
        /// </summary>
        private static double RadToDeg = 180.0 / Math.PI;
        private double m_X;
        private double m_Y;
        private double m_Z;
        private double m_Yaw;
        private double m_Pitch;
        private double m_Roll;
        private double m_Velocity;
        private double m_Acceleration;

        public double X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }

        public double Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }

        public double Z
        {
            get
            {
                return m_Z;
            }
        }

        public double Yaw
        {
            get
            {
                return m_Yaw;
            }
        }

        public double Pitch
        {
            get
            {
                return m_Pitch;
            }
        }

        public double Roll
        {
            get
            {
                return m_Roll;
            }
        }

        public double Velocity
        {
            get
            {
                return m_Velocity;
            }
        }

        public double Acceleration
        {
            get
            {
                return m_Acceleration;
            }
        }

        public ActionDataWrapper()
        {
        }

        /// <summary>
        /// Reads the other instance's private fields directly; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public ActionDataWrapper(ActionDataWrapper actionDataWrapper)
        {
            SetActionDataWrapper(actionDataWrapper.m_X, actionDataWrapper.m_Y,
                actionDataWrapper.m_Z, actionDataWrapper.m_Yaw, actionDataWrapper.m_Pitch,
                actionDataWrapper.m_Roll, actionDataWrapper.m_Velocity, actionDataWrapper.m_Acceleration);
        }

        public ActionDataWrapper(double x, double y, double z, double yaw,
            double pitch, double roll, double velocity, double acceleration)
        {
            SetActionDataWrapper(x, y, z, yaw, pitch, roll, velocity, acceleration);
        }

        private void SetActionDataWrapper(double x, double y, double z, double yaw,
            double pitch, double roll, double velocity, double acceleration)
        {
            m_X = x;
            m_Y = y;
            m_Z = z;
            m_Yaw = yaw;
            m_Pitch = pitch;
            m_Roll = roll;
            m_Velocity = velocity;
            m_Acceleration = acceleration;
        }


    

        /// <summary>
        /// Chains GetAngle and NormalizeAngle. For (1,0) and (0,0), GetAngle gives -90 and this
        /// returns 270.
        /// </summary>
        public static double GetNormalizedAngle(double x1, double y1, double x2, double y2)
        {
            return NormalizeAngle(GetAngle(x1, y1, x2, y2));
        }

        public static double GetAngle(double x1, double y1, double x2, double y2)
        {
            // Atan2 gives the direction from the second point to the first, in (-180, 180] degrees
            // from the x axis; subtracting 90 makes +y read as 0. From (0,0) to (0,1): 90 - 90 =
            // 0; to (1,0): 0 - 90 = -90. The result lies in (-270, 90], so callers that need a
            // fixed range normalize it.
            return Math.Atan2(y1 - y2, x1 - x2) * RadToDeg - 90;

        }


        /// <summary>
        /// Wraps to [0, 360) first, then moves anything above 180 down by 360: 270 becomes -90,
        /// while 180 stays 180.
        /// </summary>
        public static double NormalizeAngleSigned(double orientation)
        {
            double normalized = NormalizeAngle(orientation);
            if (normalized > 180.0)
            {
                normalized = normalized - 360.0;
            }
            return normalized;
        }

        public static double NormalizeAngle(double orientation)
        {
            // Both branches end with mult360 = -floor(o/360) * 360, so the result is o - 360 *
            // floor(o/360), normally in [0, 360). For 450, floor is 1 and the result is 90. For
            // -90, floor is -1 and the result is 270. For -450, floor is -2 and the result is 270.
            // Both 0 and 360 give 0. Math.Sign throws ArithmeticException on NaN.
            double sign = Math.Sign(orientation);
            double numOf360 = Math.Floor(orientation / 360.0);

            if (sign >= 0)
            {
                numOf360 = -1.0 * numOf360;
            }

            double mult360 = (sign*numOf360) * 360;
            return mult360 + orientation;
        }

        /// <summary>
        /// Divides all eight fields, angles too, by d. A d of 0 follows IEEE rules and gives
        /// infinities or NaN instead of throwing.
        /// </summary>
        public static ActionDataWrapper operator /(ActionDataWrapper c1, double d)
        {
            return new ActionDataWrapper(c1.m_X / d, c1.m_Y / d,
                c1.m_Z / d, c1.m_Yaw / d, c1.m_Pitch / d,
                c1.m_Roll / d, c1.m_Velocity / d, c1.m_Acceleration / d);
        }

        /// <summary>
        /// Adds field by field with no angle wrapping, so yaws of 350 and 20 sum to 370.
        /// </summary>
        public static ActionDataWrapper operator +(ActionDataWrapper c1, ActionDataWrapper c2)
        {
            return new ActionDataWrapper(c1.m_X + c2.m_X, c1.m_Y + c2.m_Y,
                c1.m_Z + c2.m_Z, c1.m_Yaw + c2.m_Yaw, c1.m_Pitch + c2.m_Pitch,
                c1.m_Roll + c2.m_Roll, c1.m_Velocity + c2.m_Velocity, c1.m_Acceleration + c2.m_Acceleration);
        }

        /// <summary>
        /// Puts the separator only between values, never at the ends. StringBuilder.Append(double)
        /// formats with the current culture, so the decimal mark can differ between machines.
        /// </summary>
        public string ToString(string separator)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(m_X);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Y);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Z);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Yaw);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Pitch);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Roll);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Velocity);
            stringBuilder.Append(separator);
            stringBuilder.Append(m_Acceleration);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The same eight values, separated by single spaces.
        /// </summary>
        public override string ToString()
        {
            return ToString(" ");
        }
    }
}
