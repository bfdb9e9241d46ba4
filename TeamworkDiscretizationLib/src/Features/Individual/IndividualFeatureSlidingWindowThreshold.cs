/*
 * Adds a threshold to the sliding-window individual feature base, kept in m_Threshold for
 * subclasses such as TurningSlidingWindow to classify against.
 */
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Individual
{
    public abstract class IndividualFeatureSlidingWindowThreshold : IndividualFeatureSlidingWindow
    {
        protected double m_Threshold;

        public IndividualFeatureSlidingWindowThreshold(SlidingWindow slidingWindow, double threshold)
            : base(slidingWindow)
        {
            m_Threshold = threshold;
        }
    }
}
