// Stand-in for Exocortex.Geometry3D.Math3D (not served by any package registry): only the
// member this code base uses.
using System;

namespace Exocortex.Geometry3D
{
    public static class Math3D
    {
        public static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
