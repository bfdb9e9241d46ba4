/*
 * Stores the threshold that individual features such as Turning and Velocity classify their values
 * against.
 */
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.Features.Individual
{
    public abstract class IndividualFeatureThreshold : IndividualFeature
    {
        protected double m_Threshold;

        public IndividualFeatureThreshold(double threshold)
        {
            m_Threshold = threshold;
        }
    }
}
