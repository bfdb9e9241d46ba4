/*
 * Base for team features that classify a value; stores the threshold subclasses compare against.
 */
using TeamworkDataSetLib;

namespace TeamworkDiscretizationLib.Features.Team
{
    public abstract class TeamFeatureThreshold : TeamFeature
    {
        protected double m_Threshold;

        public TeamFeatureThreshold(double threshold)
        {
            m_Threshold = threshold;
        }
    }
}
