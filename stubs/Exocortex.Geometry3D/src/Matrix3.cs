// Stand-in for Exocortex.Geometry3D.Matrix3 (not served by any package registry): an affine
// transform (3x3 part plus translation), only the members this code base uses.
using System;

namespace Exocortex.Geometry3D
{
    public class Matrix3
    {
        private float[,] m_Rotation = new float[3, 3];
        private Vector3 m_Translation;

        private Matrix3()
        {
        }

        public static Matrix3 FromTranslation(Vector3 translation)
        {
            Matrix3 m = new Matrix3();
            m.m_Rotation[0, 0] = m.m_Rotation[1, 1] = m.m_Rotation[2, 2] = 1f;
            m.m_Translation = translation;
            return m;
        }

        public static Matrix3 FromTranslation(float x, float y, float z)
        {
            return FromTranslation(new Vector3(x, y, z));
        }

        /// <summary>
        /// Counter-clockwise rotation by the given radians about the axis (Rodrigues' formula).
        /// </summary>
        public static Matrix3 FromAngleAxis(Vector3 axis, float radians)
        {
            float length = Vector3.Distance(axis, new Vector3());
            float x = axis.X / length, y = axis.Y / length, z = axis.Z / length;
            float c = (float)Math.Cos(radians), s = (float)Math.Sin(radians), t = 1f - c;
            Matrix3 m = new Matrix3();
            m.m_Rotation = new float[,] {
                { t * x * x + c,     t * x * y - s * z, t * x * z + s * y },
                { t * x * y + s * z, t * y * y + c,     t * y * z - s * x },
                { t * x * z - s * y, t * y * z + s * x, t * z * z + c } };
            return m;
        }

        public static Vector3 operator *(Matrix3 m, Vector3 v)
        {
            float[,] r = m.m_Rotation;
            return new Vector3(
                r[0, 0] * v.X + r[0, 1] * v.Y + r[0, 2] * v.Z + m.m_Translation.X,
                r[1, 0] * v.X + r[1, 1] * v.Y + r[1, 2] * v.Z + m.m_Translation.Y,
                r[2, 0] * v.X + r[2, 1] * v.Y + r[2, 2] * v.Z + m.m_Translation.Z);
        }
    }
}
