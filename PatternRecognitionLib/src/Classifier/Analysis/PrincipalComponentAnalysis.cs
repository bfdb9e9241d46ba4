#region Using...
using Mapack;
using PatternRecognitionLib.Classifier.Data;
#endregion

namespace PatternRecognitionLib.Classifier.Analysis
{
    /// <summary>
    /// Eigen decomposition of the points' covariance matrix (divided by the point count, like
    /// a population variance), computed on construction. Components come in order of decreasing
    /// eigenvalue; eigenvector j is column j of Eigenvectors.
    /// </summary>
    public class PrincipalComponentAnalysis
    {
        #region Fields...
        private double[] m_Eigenvalues;
        private Matrix m_Eigenvectors;
        #endregion

        #region Properties...
        public double[] Eigenvalues
        {
            get { return m_Eigenvalues; }
        }

        public Matrix Eigenvectors
        {
            get { return m_Eigenvectors; }
        }
        #endregion

        public PrincipalComponentAnalysis(DataPoint[] points)
        {
            int dimensions = points[0].Values.Length;
            double[] mean = new double[dimensions];
            foreach (DataPoint point in points)
            {
                for (int i = 0; i < dimensions; i++)
                {
                    mean[i] += point.Values[i] / points.Length;
                }
            }

            Matrix covariance = new Matrix(dimensions, dimensions);
            foreach (DataPoint point in points)
            {
                for (int i = 0; i < dimensions; i++)
                {
                    for (int j = 0; j < dimensions; j++)
                    {
                        covariance[i, j] += (point.Values[i] - mean[i]) * (point.Values[j] - mean[j]) / points.Length;
                    }
                }
            }

            // The decomposition of a symmetric matrix gives ascending eigenvalues: reverse them.
            EigenvalueDecomposition decomposition = new EigenvalueDecomposition(covariance);
            m_Eigenvalues = new double[dimensions];
            m_Eigenvectors = new Matrix(dimensions, dimensions);
            for (int j = 0; j < dimensions; j++)
            {
                int source = dimensions - 1 - j;
                m_Eigenvalues[j] = decomposition.RealEigenvalues[source];
                for (int i = 0; i < dimensions; i++)
                {
                    m_Eigenvectors[i, j] = decomposition.EigenvectorMatrix[i, source];
                }
            }
        }
    }
}
