/*
 * Base for individual features that also hold a SlidingWindow, which subclasses use to look at
 * neighbouring actions.
 */
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Individual
{
    public abstract class IndividualFeatureSlidingWindow : IndividualFeature
    {
        protected SlidingWindow m_SlidingWindow;
        public IndividualFeatureSlidingWindow(SlidingWindow slidingWindow)
        {
            m_SlidingWindow = slidingWindow;
        }
    }
}
