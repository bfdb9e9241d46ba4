/*
 * Base for features computed from one action row, with the action data available; every such
 * feature reports the Individual kind.
 */
using TeamworkDataSetLib.Hybrid;
using TeamworkDataSetLib;
using WorkspaceDataSetLib;

namespace TeamworkDiscretizationLib.Features.Individual
{
    public abstract class IndividualFeature : Feature
    {
        public abstract FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet);


        public override FeatureTypes FeatureType
        {
            get { return FeatureTypes.Individual; }
        }
       
    }
}
