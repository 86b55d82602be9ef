/*
 * Groups the unit targeting systems, which run in the order they are added. The main building
 * system runs first, so that when a MainTarget exists, units without a pathfinding target take it
 * before the closest-building fallback; the fallback only acts when there is no main target.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitAITargetingFeature : Feature
    {
        public UnitAITargetingFeature(CoreContext coreContext, IIntegrationFieldGenerator integrationFieldGenerator)
        {
            Add(new UnitsWithoutPathfindingTargetTryToTargetTheMainBuildingTickSystem(coreContext));
            Add(new UnitsWithoutPathfindingTargetTargetTheClosestBuildingWhenThereIsNoMainTargetTickSystem(
                coreContext, integrationFieldGenerator));

            Add(new TargetClosestSurvivorSpotOfBuildingSystem(coreContext, integrationFieldGenerator));
            Add(new PathfindingTargetClosestSurvivorSpotOfBuildingSystem(coreContext, integrationFieldGenerator));

            Add(new EntityWithNewPathfindingTargetReplaceItsTargetSystem(coreContext));
            Add(new EntityWithRemovedTargetReplaceItsTargetSystem(coreContext));
            Add(new UnitWithRemovedTargetRemovesHisAimTarget(coreContext));

            Add(new DeadEntitiesAreNotTargetedByUnitsAnymore(coreContext));
        }
    }
}
