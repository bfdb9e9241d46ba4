/*
 * Measures how spread out each team's X,Y positions are, along which axis, and how that spread
 * changes between calls. Process builds a point matrix for each team and forms its 2x2 scatter
 * matrix. The largest eigenvalue of that matrix is the spread, and its eigenvector's angle is the
 * direction. The eigenvalue is appended to a per-team history that the instance keeps across
 * calls: CohesionValue thresholds it into Separated or Merged, and CohesionGradient compares it
 * with the last differing earlier value. CohesionDirection folds the angle into four axis classes,
 * and each team adds six entries keyed by its id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using Mapack;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class Cohesion : TeamFeature
    {
        public enum CohesionState
        {
            Separated,
            Merged
        }
        public enum CohesionDirectionState
        {
            Vertical,
            Horizontal,
            Upward,//SW to NE
            Downward//NW to SE
        }

        public enum CohesionGradientState
        {
            Separating,
            Merging,
            None
        }


        /// <summary>
        /// A spread eigenvalue strictly above this counts as Separated; a value equal to it stays
        /// Merged.
        /// </summary>
        double m_CohesionThreshold;
        /// <summary>
        /// The absolute change in eigenvalue must strictly exceed this for a gradient to count as
        /// Separating or Merging.
        /// </summary>
        double m_GradientCohesionThreshold;
        /// <summary>
        /// Eigenvalue history per team id, seeded with 0 so the first gradient is measured against
        /// 0; it grows by one entry per Process call and is never trimmed.
        /// </summary>
        Dictionary<int, List<double>> m_CohesionValues;

        public Cohesion(double cohesionThreshold, double gradientCohesionThreshold)
        {
            m_CohesionThreshold = cohesionThreshold;
            m_GradientCohesionThreshold = gradientCohesionThreshold;
            m_CohesionValues = new Dictionary<int, List<double>>();
        }

        public override FeatureResults Process(Dictionary<int, List<ActionDataSetRow>> teamInformation, MultipleFileManager actionDataSet)
        {
            FeatureResults results = new FeatureResults();

            foreach (int key in teamInformation.Keys)
            {
                // A team seen for the first time gets a history of [0]; a first eigenvalue of 5
                // makes it [0, 5], and the first gradient is 5.
                if (!m_CohesionValues.ContainsKey(key))
                {
                    List<double> history = new List<double>();
                    history.Add(0);
                    m_CohesionValues.Add(key, history);
                }

                // Scale 1 keeps the raw coordinates, so the eigenvalue and both thresholds are in
                // squared position units.
                Matrix data = GetData(teamInformation[key], 1);
                double angle, eigen;
                ScatterMatrixAnalysis(data, out eigen, out angle);

                // This append must precede the three calls below, because each of them reads the
                // last history entry as the current value.
                m_CohesionValues[key].Add(eigen);

                CohesionValue(results, key);
                CohesionGradient(results, key);
                CohesionDirection(results, angle, key);

            }

            return results;
        }

        private void CohesionValue(FeatureResults results, int teamId)
        {
            CohesionState state = CohesionState.Merged;
            List<double> vals = m_CohesionValues[teamId];
            double current = vals[vals.Count - 1];
            if (current > m_CohesionThreshold)
            {
                state = CohesionState.Separated;
            }
            results.Add(teamId + "", new FeatureResult(state.ToString()));
            results.Add(teamId + "_Real", new FeatureResult(current.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Walks the history back from the newest entry and returns the first value that differs
        /// from current, or 0 if none does, so repeated identical frames do not flatten the
        /// gradient. For example, [0, 5, 8, 8] with current 8 gives 5.
        /// </summary>
        private double FindPreviousCohesionValue(List<double> values, double current)
        {
            double prev = 0;
            for (int i = values.Count - 1; i >= 0; i--)
            {
                if (current != values[i])
                {
                    prev = values[i];
                    break;
                }
            }
            return prev;
        }

        private void CohesionGradient(FeatureResults results, int teamId)
        {
            CohesionGradientState state = CohesionGradientState.None;
            List<double> vals = m_CohesionValues[teamId];
            double current = vals[vals.Count - 1];
            double prev = FindPreviousCohesionValue(vals, current);

            // A negative difference means the spread shrank (Merging) and a positive one means it
            // grew (Separating). With threshold 2, the history [0, 5, 8, 8] gives a difference of
            // 3 and Separating, while a difference of exactly 2 stays None.
            double difference = current - prev;
            if (Math.Abs(difference) > m_GradientCohesionThreshold)
            {
                if (difference < 0)
                {
                    state = CohesionGradientState.Merging;
                }
                else
                {
                    state = CohesionGradientState.Separating;
                }
            }
            results.Add(teamId + "_Gradient", new FeatureResult(state.ToString()));
            results.Add(teamId + "_Gradient_Real", new FeatureResult(difference.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The principal axis has no direction of travel, so opposite compass states share one
        /// class; a state that matches none of the four pairs keeps the Vertical default.
        /// </summary>
        private void CohesionDirection(FeatureResults results, double angle, int teamId)
        {
            Orientation.OrientationState preDir = OrientationExt.GetOrientationState(angle);
            CohesionDirectionState state = CohesionDirectionState.Vertical;
            if (preDir == Orientation.OrientationState.West || preDir == Orientation.OrientationState.East)
            {
                state = CohesionDirectionState.Horizontal;
            }
            else if (preDir == Orientation.OrientationState.South || preDir == Orientation.OrientationState.North)
            {
                state = CohesionDirectionState.Vertical;
            }
            else if (preDir == Orientation.OrientationState.SouthWest || preDir == Orientation.OrientationState.NorthEast)
            {
                state = CohesionDirectionState.Upward;
            }
            else if (preDir == Orientation.OrientationState.NorthWest || preDir == Orientation.OrientationState.SouthEast)
            {
                state = CohesionDirectionState.Downward;
            }
            results.Add(teamId + "_Direction", new FeatureResult(state.ToString()));
            results.Add(teamId + "_Direction_Real", new FeatureResult((ActionDataWrapper.NormalizeAngle(angle) - 180).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Keeps the larger eigenvalue and the angle of its eigenvector, taken from the matching
        /// column of the eigenvector matrix; on a tie, index 1 is kept. For example, points (0,0)
        /// and (2,0) give the scatter matrix [[2,0],[0,0]], eigenvalues 2 and 0, and an eigenvector
        /// along X.
        /// </summary>
        private void ScatterMatrixAnalysis(Matrix data, out double eigenvalue, out double angle)
        {
            Matrix scatterMatrix = GetScatterMatrix(data);

            EigenvalueDecomposition ed = new EigenvalueDecomposition(scatterMatrix);
            double[] evalues = ed.RealEigenvalues;
            Matrix evecs = ed.EigenvectorMatrix;

            eigenvalue = evalues[1];
            angle = ActionDataWrapper.GetNormalizedAngle(0, 0, evecs[0, 1], evecs[1, 1]);
            if (evalues[0] > evalues[1])
            {
                eigenvalue = evalues[0];
                angle = ActionDataWrapper.GetNormalizedAngle(0, 0, evecs[0, 0], evecs[1, 0]);
            }
        }

        /// <summary>
        /// Scales both coordinates by 1/(max-min) from GetMinMax and falls back to 1 when the range
        /// is not positive; for example, min 10 and max 60 give a scale of 0.02.
        /// </summary>
        private Matrix GetData(List<ActionDataSetRow> data)
        {
            double min, max;
            GetMinMax(data, out min, out max);
            double dataRange = max - min;

            double scale = 1;
            if (dataRange > 0)
                scale = 1 / dataRange;

            return GetData(data, scale);
        }

        private Matrix GetData(List<ActionDataSetRow> data, double scale)
        {
            Matrix ret = new Matrix(data.Count, 2);
            for (int i = 0; i < data.Count; i++)
            {
                double x, y;
                Scale(data[i].X, data[i].Y, scale, scale, out x, out y);
                ret[i, 0] = x;
                ret[i, 1] = y;
            }
            return ret;
        }

        /// <summary>
        /// Returns a 2x1 column holding the mean X and mean Y over all rows.
        /// </summary>
        private Matrix GetMeanVector(Matrix data)
        {
            Matrix ret = new Matrix(2, 1);
            double xavg, yavg;
            xavg = 0;
            yavg = 0;
            for (int i = 0; i < data.Rows; i++)
            {
                xavg += data[i, 0];
                yavg += data[i, 1];
            }
            xavg /= data.Rows;
            yavg /= data.Rows;
            ret[0, 0] = xavg;
            ret[1, 0] = yavg;
            return ret;
        }

        /// <summary>
        /// Sums each centred point's outer product with itself into the 2x2 scatter matrix. The sum
        /// is not divided by the row count, so it grows with team size as well as with spread.
        /// </summary>
        private Matrix GetScatterMatrix(Matrix data)
        {
            Matrix scatterMatrix = new Matrix(2, 2);

            Matrix meanVec = GetMeanVector(data);

            for (int i = 0; i < data.Rows; i++)
            {
                Matrix point = new Matrix(2, 1);
                point[0, 0] = data[i, 0];
                point[1, 0] = data[i, 1];
                Matrix centred = point - meanVec;
                Matrix centredTransposed = centred.Transpose();
                scatterMatrix = scatterMatrix + (centred * centredTransposed);
            }
            return scatterMatrix;
        }
    }
}
