/*
 * Reports the current row's position relative to each of its teams, in a frame centred on the
 * team's centroid and turned by the team's mean orientation. For each team id on the row,
 * GetTransformationMatrix builds the frame from that team's rows and GetRelativeOrientation maps
 * the current row into it, giving an eight-way state and a signed angle.
 */
using System.Collections.Generic;
using System.Globalization;
using TeamworkDataSetLib;
using Exocortex.Geometry3D;
using TeamworkDataSetLib.Hybrid;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using EnvironmentDataSetLib;
using TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original;

namespace TeamworkDiscretizationLib.Features.Hybrid.FeatureFunctions.Original
{
    public class HybridRelativeOrientation : HybridFeature
    {
        public override FeatureResults Process(ActionDataSetRow current, MultipleFileManager actionDataSet, 
            Dictionary<int, List<ActionDataSetRow>> teamInformation, EnvironmentDataSet environmentDataSet)
        {
            FeatureResults results = new FeatureResults();
            List<Identifier> teams = current.Teams;
            for (int i = 0; i < teams.Count; i++)
            {
                int teamID = teams[i].Id;
                // Every team id listed on the row must be a key in teamInformation, because the
                // Dictionary indexer throws KeyNotFoundException otherwise.
                List<ActionDataSetRow> teamRow = teamInformation[teamID];
                Matrix3 translation;
                Matrix3 rotation;
                // This overload takes the rotation from the team's mean orientation, whereas the
                // sliding-window variant supplies a movement heading.
                global::TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original.RelativeOrientation.GetTransformationMatrix(teamRow, out translation, out rotation);

                double angle;
                Orientation.OrientationState state;
                global::TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original.RelativeOrientation.GetRelativeOrientation(current, translation, rotation, out angle, out state);
                results.Add(teamID + "_Discrete", new FeatureResult(state.ToString()));
                results.Add(teamID + "_Real", new FeatureResult(ActionDataWrapper.NormalizeAngleSigned(angle).ToString(CultureInfo.InvariantCulture)));

            }
            return results;
        }
    }
}
