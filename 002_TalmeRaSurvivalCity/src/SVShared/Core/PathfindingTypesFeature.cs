/*
 * Runs the aggressive, instinct, reactionary and main-building pathfinding features in that order.
 * Instinct and reactionary targeting skip units that already have an AggroTarget, so a target set
 * earlier in the order is kept.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PathfindingTypesFeature : Feature
    {
        public PathfindingTypesFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new AggressivePathfindingFeature(coreContext, quadTreeService));
            Add(new InstinctPathfindingFeature(coreContext, quadTreeService));
            Add(new ReactionaryPathfindingFeature(coreContext));
            Add(new MainBuildingPathfindingFeature(coreContext));
        }
    }
}
