/*
 * Adds a threshold, fixed at construction, to a sliding-window team feature; subclasses such as
 * team turning compare their values against it.
 */
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.Features.Team
{
    public abstract class TeamFeatureSlidingWindowThreshold : TeamFeatureSlidingWindow
    {
        protected double m_Threshold;

        public TeamFeatureSlidingWindowThreshold(Util.SlidingWindow slidingWindow, double threshold) : base(slidingWindow) 
        {
            m_Threshold = threshold;
        }
    }
}
