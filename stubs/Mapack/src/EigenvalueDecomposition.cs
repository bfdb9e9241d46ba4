// Stand-in for Mapack's Mapack.EigenvalueDecomposition (not served by any package registry):
// the decomposition itself is done by MathNet.Numerics.
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Factorization;

namespace Mapack
{
    public class EigenvalueDecomposition
    {
        private double[] m_RealEigenvalues;
        private Matrix m_EigenvectorMatrix;

        public EigenvalueDecomposition(Matrix value)
        {
            Evd<double> evd = value.ToMathNet().Evd();
            m_RealEigenvalues = new double[evd.EigenValues.Count];
            for (int i = 0; i < m_RealEigenvalues.Length; i++)
            {
                m_RealEigenvalues[i] = evd.EigenValues[i].Real;
            }
            m_EigenvectorMatrix = Matrix.FromMathNet(evd.EigenVectors);
        }

        public double[] RealEigenvalues
        {
            get { return m_RealEigenvalues; }
        }

        /// <summary>Eigenvector j is column j.</summary>
        public Matrix EigenvectorMatrix
        {
            get { return m_EigenvectorMatrix; }
        }
    }
}
