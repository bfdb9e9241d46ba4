// Stand-in for Mapack's Mapack.Matrix (Lutz Roeder's matrix library, not served by any package
// registry): only the members this code base uses; inversion is done by MathNet.Numerics.
using System;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

namespace Mapack
{
    public class Matrix
    {
        private double[,] m_Data;

        /// <summary>A zero-filled matrix; zero rows are allowed.</summary>
        public Matrix(int rows, int columns)
        {
            m_Data = new double[rows, columns];
        }

        public int Rows
        {
            get { return m_Data.GetLength(0); }
        }

        public int Columns
        {
            get { return m_Data.GetLength(1); }
        }

        public double this[int row, int column]
        {
            get { return m_Data[row, column]; }
            set { m_Data[row, column] = value; }
        }

        /// <summary>Throws InvalidOperationException when the matrix is singular.</summary>
        public Matrix Inverse
        {
            get
            {
                Matrix<double> m = ToMathNet();
                if (Rows != Columns || m.LU().Determinant == 0)
                {
                    throw new InvalidOperationException("Matrix is singular.");
                }
                return FromMathNet(m.Inverse());
            }
        }

        public Matrix Transpose()
        {
            return FromMathNet(ToMathNet().Transpose());
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            return FromMathNet(a.ToMathNet() * b.ToMathNet());
        }

        public static Matrix operator +(Matrix a, Matrix b)
        {
            return FromMathNet(a.ToMathNet() + b.ToMathNet());
        }

        public static Matrix operator -(Matrix a, Matrix b)
        {
            return FromMathNet(a.ToMathNet() - b.ToMathNet());
        }

        internal Matrix<double> ToMathNet()
        {
            return DenseMatrix.OfArray(m_Data);
        }

        internal static Matrix FromMathNet(Matrix<double> m)
        {
            Matrix result = new Matrix(0, 0);
            result.m_Data = m.ToArray();
            return result;
        }
    }
}
