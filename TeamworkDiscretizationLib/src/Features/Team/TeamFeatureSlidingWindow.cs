/*
 * Base for team features that look back in time, holding the sliding window that
 * TeamAccelerationSlidingWindow uses to reach earlier team rows.
 */
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Util;

namespace TeamworkDiscretizationLib.Features.Team
{
    public abstract class TeamFeatureSlidingWindow : TeamFeature
    {
        protected SlidingWindow m_SlidingWindow;

        public TeamFeatureSlidingWindow(SlidingWindow slidingWindow)
        {
            m_SlidingWindow = slidingWindow;
        }
    }
}
