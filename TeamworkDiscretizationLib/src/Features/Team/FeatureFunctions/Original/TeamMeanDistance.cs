/*
 * Declares an empty public class, with no members, in the team feature namespace.
 */
using TeamworkDataSetLib;
using TeamworkDiscretizationLib.Features.Individual.FeatureFunctions.Original;
using TeamworkDataSetLib.Hybrid;
namespace TeamworkDiscretizationLib.Features.Team.FeatureFunctions.Original
{
    public class TeamMeanDistance
    {
    }
}
