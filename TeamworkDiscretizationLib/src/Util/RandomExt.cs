using System;
using System.Globalization;
using System.Linq;
using TeamworkDiscretizationLib.Properties;

namespace TeamworkDiscretizationLib.Util
{
    public class RandomExt : Random
    {
        private string[] m_GaussianNumbers;

        /// <summary>
        /// Each line of the GaussianNumbers resource becomes one table entry. A trailing newline
        /// leaves an empty last entry.
        /// </summary>
        public RandomExt()
        {
           
            m_GaussianNumbers = Resources.GaussianNumbers.Split('\n');

        }

        /// <summary>
        /// Returns a normally distributed number picked at random from a precomputed table.
        /// </summary>
        /// <returns></returns>
        public double NextGaussian()
        {
            // Next(n) returns an index in [0, n), so every entry can be picked with equal chance.
            int index = Next(m_GaussianNumbers.Length);
            // The entries use a decimal point, so they are read in the invariant culture.
            return Double.Parse(m_GaussianNumbers[index], CultureInfo.InvariantCulture);
        }
    }
}
