/*
 * Base for all features. It gives a feature its kind (one of four), a display name taken by
 * default from the concrete class name, and static 2D helpers for range, scaling, rotation and
 * translation of coordinates.
 */
using System;
using System.Collections.Generic;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using WorkspaceDataSetLib;
using EnvironmentDataSetLib;
using Mapack;

namespace TeamworkDiscretizationLib.Features
{
    public abstract class Feature
    {
        /// <summary>
        /// The members take the implicit values 0 to 3. Export casts stored FeatureTypeId numbers
        /// to this enum and puts the names in column names, so reordering or renaming the members
        /// changes exported data.
        /// </summary>
        public enum FeatureTypes
        {
            Individual,
            Environment,
            Team,
            Hybrid
        };

        public abstract FeatureTypes FeatureType { get;}

        public virtual string FeatureName
        {
            get
            {
                return this.GetType().Name;
            }
        }

        public override string ToString()
        {
            return FeatureName;
        }

        /// <summary>
        /// Returns the range of whichever axis spreads wider, and a tie goes to Y. Example: X from
        /// 0 to 10 and Y from 2 to 5 give min 0 and max 10. An empty list gives min Double.MaxValue
        /// and max Double.MinValue.
        /// </summary>
        public static void GetMinMax(List<ActionDataSetRow> dataPoints, out double min, out double max)
        {
            double minX = Double.MaxValue;
            double maxX = Double.MinValue;
            double minY = Double.MaxValue;
            double maxY = Double.MinValue;

            for (int i = 0; i < dataPoints.Count; i++)
            {
                if (dataPoints[i].X < minX)
                {
                    minX = dataPoints[i].X;
                }
                if (dataPoints[i].X > maxX)
                {
                    maxX = dataPoints[i].X;
                }
                if (dataPoints[i].Y < minY)
                {
                    minY = dataPoints[i].Y;
                }
                if (dataPoints[i].Y > maxY)
                {
                    maxY = dataPoints[i].Y;
                }
            }
            double difX = maxX - minX;
            double difY = maxY - minY;

            if (difX > difY)
            {
                min = minX;
                max = maxX;
            }
            else
            {
                min = minY;
                max = maxY;
            }
        }

        public static void Scale(double x, double y, double sX, double sY, out double xNew, out double yNew)
        {
            xNew = x * sX;
            yNew = y * sY;
        }

        /// <summary>
        /// Example: with angle π/2, the point (1,0) becomes (0,-1).
        /// </summary>
        public static void Rotate(double x, double y, double angle, out double xNew, out double yNew)
        {
            xNew = (x*Math.Cos(angle)) + (y*Math.Sin(angle));
            yNew = (-x * Math.Sin(angle)) + y * Math.Cos(angle);
        }

        public static void Translate(double x, double y, double tX, double tY, out double xNew, out double yNew)
        {
            xNew = x + tX;
            yNew = y + tY;
        }

    }
}
