namespace PatternRecognitionLib.Classifier.Data
{
    /// <summary>
    /// One observation: a value per dimension.
    /// </summary>
    public class DataPoint
    {
        private double[] m_Values;

        public DataPoint(double[] values)
        {
            m_Values = values;
        }

        public double[] Values
        {
            get { return m_Values; }
        }
    }
}
