using System;
using TeamworkDataSetLib;
using TeamworkDataSetLib.Hybrid;
using EnvironmentDataSetLib;
using System.Diagnostics;

namespace TeamworkDiscretizationLib.Features.Environment
{
    /// <summary>
    /// Base for features that work on a single row together with the environment data but not on
    /// team information.
    /// </summary>
    public abstract class EnvironmentFeature : Feature
    {
        #region Abstract Members
        public override FeatureTypes FeatureType
        {
            get { return Feature.FeatureTypes.Environment; }
        }

        /// <summary>
        /// This function processes the input and output.
        /// </summary>
        /// <param name="current">A reference to the current TWDataSetRow</param>
        /// <param name="actionDataSet">A reference to the ActionDataSet</param>
        /// <returns>The results of the feature</returns>
        public abstract FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet, EnvironmentDataSet environmentDataSet);

        #endregion
    }
}
