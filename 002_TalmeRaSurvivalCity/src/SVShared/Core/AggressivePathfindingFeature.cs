/*
 * Groups the aggressive pathfinding systems; it registers one system, which gets the core context
 * and the quad-tree service.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AggressivePathfindingFeature : Feature
    {
        public AggressivePathfindingFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new AggressivePathfindingTargetsPossibleTargetInRangeSystem(coreContext, quadTreeService));
        }
    }
}
