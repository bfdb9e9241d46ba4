using System.Collections.Generic;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using EnvironmentDataSetLib;
using System.Diagnostics;

namespace TeamworkDiscretizationLib.Features.Hybrid
{
    /// <summary>
    /// Base for features that need the current row together with team rows and the environment data
    /// at the same time.
    /// </summary>
    public abstract class HybridFeature : Feature
    {
        #region Abstract Members
        public override FeatureTypes FeatureType
        {
            get { return Feature.FeatureTypes.Hybrid; }
        }

        /// <summary>
        /// This function processes the input and output.
        /// </summary>
        /// <param name="current">A reference to the current TWDataSetRow</param>
        /// <param name="actionDataSet">A reference to the ActionDataSet</param>
        /// <returns>The results of the feature</returns>
        public abstract FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet,
            Dictionary<int, List<ActionDataSetRow>> teamInformation, EnvironmentDataSet environmentDataSet);

        #endregion
    }
}
