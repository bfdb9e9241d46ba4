/*
 * Computes summary statistics of the X, Y and Z columns of a data set's location table: the mean,
 * population variance and standard deviation of each axis, plus principal-component eigenvalues
 * and eigenvectors. Each result is calculated on first request and cached in a field. The getters
 * chain, so standard deviation pulls variance, which pulls the mean. Nothing in the class clears
 * the caches after construction, so rows added to the location table later are not reflected in
 * results already computed.
 */
using System;
using PatternRecognitionLib.Classifier.Analysis;
using PatternRecognitionLib.Classifier.Data;
using Mapack;

namespace TeamworkDataSetLib.Analysis
{
    public class Statistics
    {
        private ActionDataSet m_Dataset;
        /// <summary>
        /// Per-axis caches in X, Y, Z order; null means not yet computed, and each getter tests for
        /// null before calculating.
        /// </summary>
        private double[] m_MeanLocation;
        private double[] m_VarianceLocation;
        private double[] m_StandardDeviationLocation;
        private double[] m_EigenvaluesLocation;
        /// <summary>
        /// Plain-array copy of the PCA eigenvector matrix, with the same row and column counts as
        /// the Mapack Matrix it comes from.
        /// </summary>
        private double[,] m_EigenvectorsLocation;
        
        
        public Statistics(ActionDataSet dataset)
        {
            m_Dataset = dataset;
            m_MeanLocation = null;
            m_VarianceLocation = null;
            m_StandardDeviationLocation = null;
            m_EigenvaluesLocation = null;
            m_EigenvectorsLocation = null;
        }
        /// <summary>
        /// Both eigen getters share CalculateEigenVectors, so the first call to either one fills
        /// both caches.
        /// </summary>
        public double[] EigenvaluesLocation()
        {
            if (m_EigenvaluesLocation==null)
            {
                CalculateEigenVectors();
            }
            return m_EigenvaluesLocation;
        }
        public double[,] EigenvectorsLocation()
        {
            if (m_EigenvectorsLocation==null)
            {
                CalculateEigenVectors();
            }
            return m_EigenvectorsLocation;
        }
        private void CalculateEigenVectors()
        {
            // Each location row becomes a three-dimensional DataPoint of its X, Y and Z, so the
            // PCA runs over the cloud of locations.
            int size = m_Dataset.LocationTable.Rows.Count;
            DataPoint[] points = new DataPoint[size];
            for (int i = 0; i < size; i++)
            {
                points[i] = new DataPoint(new double[] { 
                    m_Dataset.LocationTable[i].X,
                    m_Dataset.LocationTable[i].Y,
                    m_Dataset.LocationTable[i].Z
                    });
            }
            PrincipalComponentAnalysis pca = new PrincipalComponentAnalysis(points);
            m_EigenvaluesLocation = pca.Eigenvalues;
            Matrix matrix = pca.Eigenvectors;
            // The Mapack Matrix is copied element by element, so callers receive a plain double[,]
            // and need no Mapack types.
            m_EigenvectorsLocation = new double[matrix.Rows, matrix.Columns];
            for (int i = 0; i < matrix.Rows; i++)
            {
                for (int j= 0; j < matrix.Columns; j++)
                {
                    m_EigenvectorsLocation[i, j] = matrix[i, j];
                }
                
            }


        }
        public double[] StandardDeviationLocation()
        {
            if (m_StandardDeviationLocation == null)
            {
                if (m_VarianceLocation == null)
                {
                    m_VarianceLocation = VarianceLocation();
                }
                // Square root per axis: a variance of {4, 9, 0} gives {2, 3, 0}.
                m_StandardDeviationLocation = new double[] {
                    Math.Sqrt(m_VarianceLocation[0]),
                    Math.Sqrt(m_VarianceLocation[1]),
                    Math.Sqrt(m_VarianceLocation[2])
                };
            }
            return m_StandardDeviationLocation;
        }
        public double[] VarianceLocation()
        {
            if (m_VarianceLocation == null)
            {
                if (m_MeanLocation == null)
                {
                    m_MeanLocation = MeanLocation();
                }

                double SumX = 0;
                double SumY = 0;
                double SumZ = 0;

                // Divides by the row count, not the count minus one, so this is the population
                // variance. X values 1 and 3 give mean 2, squared deviations 1 and 1, and variance
                // 2/2 = 1. An empty table gives 0/0, which is NaN in double arithmetic.
                double Size = (double)m_Dataset.LocationTable.Rows.Count;
                for (int i = 0; i < Size; i++)
                {
                    SumX += Math.Pow(m_Dataset.LocationTable[i].X - m_MeanLocation[0], 2);
                    SumY += Math.Pow(m_Dataset.LocationTable[i].Y - m_MeanLocation[1], 2);
                    SumZ += Math.Pow(m_Dataset.LocationTable[i].Z - m_MeanLocation[2], 2);
                }
                m_VarianceLocation = new double[]{
                        SumX/Size,
                        SumY/Size,
                        SumZ/Size
                    };
            }
            return m_VarianceLocation;
        }
        public double[] MeanLocation()
        {

            if (m_MeanLocation==null)
            {
                double SumX=0;
                double SumY=0;
                double SumZ=0;

                // Size is a double, so the sums divide without integer truncation; with no rows
                // every component becomes NaN.
                double Size = (double)m_Dataset.LocationTable.Rows.Count;
                for (int i=0;i< Size;i++)
                {
                    SumX += m_Dataset.LocationTable[i].X;
                    SumY += m_Dataset.LocationTable[i].Y;
                    SumZ += m_Dataset.LocationTable[i].Z;
                }
                m_MeanLocation = new double[]{
                        SumX/Size,
                        SumY/Size,
                        SumZ/Size
                    };
            }
            return m_MeanLocation;
        }
    }
}
