/*
 * Base for hybrid features that look back one window: it keeps the SlidingWindow given at
 * construction so subclasses can step back through rows.
 */
using EnvironmentDataSetLib;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;

namespace TeamworkDiscretizationLib.Features.Hybrid
{
    public abstract class HybridFeatureSlidingWindow : HybridFeature
    {
        protected Util.SlidingWindow m_SlidingWindow;

        public HybridFeatureSlidingWindow(Util.SlidingWindow slidingWindow) 
        {
            m_SlidingWindow = slidingWindow;
        }
    }
}
