/*
 * Fits a polynomial to an agent's path around the current row and reports how sharply it bends
 * there. GetDataPoints gathers rows before and after the current one by following the previous and
 * next action ids. NormalizeDataPoints moves them into a frame with the current row at the origin,
 * turned by the chord between the end points and scaled by its extent. LeastSquares then fits the
 * coefficients and CurvatureMetric evaluates the curvature at x = 0. Process labels the result
 * Straight, Curved or Unknown against a threshold of 1.0 and also reports the fit's squared error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual;
using Mapack;
using System.Drawing;
using System.Globalization;

namespace TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original
{
    public class Curvature : IndividualFeature
    {
        /// <summary>
        /// Unknown is kept when the fit fails or the curvature is NaN; Curved means the metric
        /// exceeded the threshold.
        /// </summary>
        public enum CurvatureState { Unknown, Straight, Curved }

        /// <summary>
        /// When set, every Process call appends the window as a line of the form
        /// SeqN=[x,y;x,y;...]; to the file below. Each constructor call recreates the file and
        /// resets the static counter N, which all instances share.
        /// </summary>
        private static bool SAVE_DATA_POINTS_TO_FILE = false;
        private static string SAVE_DATA_POINTS_FILE = @"c:\temp\datapoints.log";
        private static int SAVE_DATA_POINTS_FILE_ID = 0;

        private int m_Parameters;
        private int m_NumDataPoints;

        public Curvature(int polynomialDegree, int numDataPoints)
        {
            // The number of coefficients is the degree plus one, so degree 2 gives three and a fit
            // then needs at least three points.
            m_Parameters = polynomialDegree + 1;
            // The most rows taken on each side of the current row, so a window holds at most 2 *
            // numDataPoints + 1 rows.
            m_NumDataPoints = numDataPoints;

            if (SAVE_DATA_POINTS_TO_FILE)
            {
                SAVE_DATA_POINTS_FILE_ID = 0;
                System.IO.File.CreateText(SAVE_DATA_POINTS_FILE);
            }
        }

        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet)
        {
            if (SAVE_DATA_POINTS_TO_FILE)
            {
                List<ActionDataSetRow> dataPoints = GetDataPoints(current, actionDataSet, m_NumDataPoints);
                StringBuilder builder = new StringBuilder();
                builder.Append("Seq" + SAVE_DATA_POINTS_FILE_ID++ + "=[");
                foreach (ActionDataSetRow row in dataPoints)
                {
                    double x = row.X;
                    double y = row.Y;
                    builder.Append(x + "," + y + ";");
                }
                builder.Append("];");
                builder.AppendLine();
                System.IO.File.AppendAllText(SAVE_DATA_POINTS_FILE, builder.ToString());
            }

            double curvature;
            double error;
            CurvatureState state = CurvatureState.Unknown;
            // On a failed fit, curvature and error are both 0 and the state stays Unknown, yet
            // Real and Real_SSE still report those zeros.
            bool isSuccessful = GetCurvature(current, actionDataSet, m_Parameters, m_NumDataPoints, out curvature, out error);
            if (isSuccessful)
            {
                state = GetCurvatureState(curvature, 1.0d);
            }

            FeatureResults results = new FeatureResults();
            results.Add("Discrete", new FeatureResult(state.ToString()));
            results.Add("Real", new FeatureResult(curvature.ToString(CultureInfo.InvariantCulture)));
            results.Add("Real_SSE", new FeatureResult(error.ToString(CultureInfo.InvariantCulture)));
            return results;
        }

        public static CurvatureState GetCurvatureState(double curvature, double threshold)
        {
            CurvatureState state = CurvatureState.Unknown;
            // NaN gives Unknown. A value equal to the threshold counts as Straight; only a larger
            // one counts as Curved.
            if (!double.IsNaN(curvature))
            {
                if (curvature > threshold)
                {
                    state = CurvatureState.Curved;
                }
                else
                {
                    state = CurvatureState.Straight;
                }
            }

            return state;
        }

        public static bool GetCurvature(ActionDataSetRow current, MultipleFileManager actionDataSet, int parameters, int numDataPoints, out double curvature, out double error)
        {
            bool isSuccessful = false;

            List<ActionDataSetRow> dataPoints = GetDataPoints(current, actionDataSet, numDataPoints);

            error = 0;
            curvature = 0;
            // With fewer points than coefficients the system is underdetermined, so no fit is
            // tried and the method returns false with both outputs at 0.
            if (dataPoints.Count >= parameters)
            {
                Matrix A = new Matrix(dataPoints.Count, parameters);
                Matrix b = new Matrix(dataPoints.Count, 1);

                List<PointF> normalizedDataPoints = NormalizeDataPoints(current, dataPoints);

                for (int i = 0; i < dataPoints.Count; i++)
                {
                    for (int j = 0; j < parameters; j++)
                    {
                        // Row i of A is 1, x, x^2, ... for the normalized point and b holds its y,
                        // so the solution gives coefficients of y ≈ c0 + c1 x + c2 x^2 + ... in
                        // the least-squares sense.
                        A[i, j] = Math.Pow(normalizedDataPoints[i].X, j);
                    }
                    b[i, 0] = normalizedDataPoints[i].Y;
                }

                Matrix x = LeastSquares(A, b);
                if (x != null)
                {
                    isSuccessful = true;
                    error = SumSquaresError(x, A, b);
                    // Evaluated at x = 0 because normalization puts the current row at the origin.
                    curvature = CurvatureMetric(x, 0);
                }
            }

            // A NaN from a degenerate fit, such as a window where the agent stands still, is
            // reported as 0 and as a failed fit.
            if (double.IsNaN(curvature))
            {
                isSuccessful = false;
                curvature = 0;
                error = 0;
            }

            return isSuccessful;
        }

        public static List<PointF> NormalizeDataPoints(ActionDataSetRow current, List<ActionDataSetRow> dataPoints)
        {
            List<PointF> normalizedDataPoints = new List<PointF>();

            //Translation Parameter
            double xTranslation = -current.X;
            double yTranslation = -current.Y;

            //Rotation Parameter
            double orientation = Math.Atan2(dataPoints[0].Y - dataPoints[dataPoints.Count - 1].Y, dataPoints[0].X - dataPoints[dataPoints.Count - 1].X);

            //Scale Parameter
            // The extent along the turned chord, so the scale does not depend on the heading.
            double minX = Double.MaxValue;
            double maxX = Double.MinValue;
            for (int i = 0; i < dataPoints.Count; i++)
            {
                double xRotated;
                double yRotated;
                Feature.Rotate(dataPoints[i].X, dataPoints[i].Y, orientation, out xRotated, out yRotated);
                minX = Math.Min(minX, xRotated);
                maxX = Math.Max(maxX, xRotated);
            }
            // Reciprocal of the extent; for example, rotated x running from 2 to 6 gives 0.25. If
            // every point shares one rotated x, the divisor is 0 and the scale is infinite.
            double scale = 1.0 / (maxX - minX);

            //Transform every point
            for (int i = 0; i < dataPoints.Count; i++)
            {
                //Translate
                double xTranslated = 0;
                double yTranslated = 0;
                // The offsets are the negated current position, so the current row lands at the
                // origin before rotation and scaling.
                Feature.Translate(dataPoints[i].X, dataPoints[i].Y, xTranslation, yTranslation, out xTranslated, out yTranslated);

                //Rotate
                Feature.Rotate(xTranslated, yTranslated, orientation, out xTranslated, out yTranslated);

                //Scale
                Feature.Scale(xTranslated, yTranslated, scale, scale, out xTranslated, out yTranslated);

                // Coordinates are narrowed to float for PointF, so the fit works from
                // single-precision values.
                normalizedDataPoints.Add(new PointF((float)xTranslated, (float)yTranslated));
            }

            return normalizedDataPoints;
        }


        /// <summary>
        /// This function returns the datapoints for the given sequence.
        /// The current point is placed in the middle of this sequence.
        /// </summary>
        private static List<ActionDataSetRow> GetDataPoints(ActionDataSetRow current, MultipleFileManager actionDataSet, int numDataPoints)
        {
            List<ActionDataSetRow> dataPoints = new List<ActionDataSetRow>();
            List<ActionDataSetRow> prePoints = new List<ActionDataSetRow>();
            List<ActionDataSetRow> postPoints = new List<ActionDataSetRow>();

            int actionIdPrevious = current.ActionIdPrevious;
            int actionIdNext = current.ActionIdNext;
            // Each pass walks one row further back and one further forward. A side stops growing
            // once the lookup returns null or a row links to itself, but the loop still runs
            // numDataPoints times.
            for (int i = 0; i < numDataPoints; i++)
            {
                ActionDataSetRow previous = actionDataSet.Get(actionIdPrevious);
                ActionDataSetRow next = actionDataSet.Get(actionIdNext);
                if (previous != null && previous.ActionId != previous.ActionIdPrevious)
                {
                    actionIdPrevious = previous.ActionIdPrevious;
                    prePoints.Add(previous);
                }

                if (next != null && next.ActionId != next.ActionIdNext)
                {
                    actionIdNext = next.ActionIdNext;
                    postPoints.Add(next);
                }
            }

            // Pre points were collected newest first, so reversing restores time order. With
            // numDataPoints 3 in mid-sequence the list holds 7 rows and the current row sits at
            // index 3; near a sequence end one side is shorter.
            prePoints.Reverse();
            dataPoints.AddRange(prePoints);
            dataPoints.Add(current);
            dataPoints.AddRange(postPoints);

            return dataPoints;
        }




        public static double PolynomialFunction(Matrix x, double xPoint)
        {
            double result = 0;
            // Sums x[j] * xPoint^j over the coefficient column. Because Math.Pow(0, 0) is 1, at
            // xPoint 0 the result is the constant coefficient.
            for (int j = 0; j < x.Rows; j++)
            {
                result += x[j, 0] * Math.Pow(xPoint, j);
            }
            return result;
        }

        public static Matrix Derivative(Matrix x)
        {
            Matrix result = new Matrix(x.Rows - 1, x.Columns);
            for (int j = 0; j < result.Rows; j++)
            {
                // Coefficient j of the derivative is (j + 1) times coefficient j + 1, so [c0, c1,
                // c2] becomes [c1, 2 c2].
                result[j, 0] = (j + 1) * x[j + 1, 0];
            }
            return result;
        }


        public static double GetCurvature(double prim, double biss)
        {
            // Divides the absolute second derivative by 1 plus the squared first derivative; for
            // example, prim 0 and biss 1.5 give 1.5.
            return Math.Abs(biss) / Math.Pow(1 + Math.Pow(prim, 2), 1);
        }

        public static double CurvatureMetric(Matrix x, double xPoint)
        {
            // For a quadratic fit at 0, prim is c1 and biss is 2 c2, so c1 = 0 and c2 = 0.75 give
            // 1.5, which Process labels Curved.
            Matrix primMatrix = Derivative(x);
            Matrix bissMatrix = Derivative(primMatrix);
            double prim = PolynomialFunction(primMatrix, xPoint);
            double biss = PolynomialFunction(bissMatrix, xPoint);
            return GetCurvature(prim, biss);
        }


        public static Matrix LeastSquares(Matrix A, Matrix b)
        {
            Matrix result = null;
            try
            {
                // Solves the normal equations (AᵀA)⁻¹Aᵀb directly. Any exception from the matrix
                // operations is swallowed and leaves a null result, which GetCurvature treats as a
                // failed fit.
                Matrix AT = A.Transpose();
                Matrix ATA = AT * A;
                Matrix ATAInv = ATA.Inverse;
                result = ATAInv * AT * b;
            }
            catch (Exception) { }
            return result;
        }

        public static double SumSquaresError(Matrix x, Matrix A, Matrix b)
        {
            // E is the residual column, and EᵀE is a 1 by 1 matrix holding the sum of squared
            // residuals.
            Matrix E = A * x - b;
            Matrix ET = E.Transpose() * E;
            return ET[0, 0];
        }

    }
}
