/*
 * Assembles the pathfinding systems. Entitas runs them in the order they are added, so the light
 * and cost fields are set up and the invalidation flags are raised before the pathfinding type
 * systems run.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PathfindingFeature : Feature
    {
        public PathfindingFeature(CoreContext coreContext, MetaContext metaContext,
            ICostFieldCostsService costFieldCostsService, IQuadTreeService quadTreeService, ISpawnNodeService spawnNodeService)
        {
            Add(new LightFieldFeature(coreContext, metaContext, spawnNodeService));
            Add(new CostFieldFeature(coreContext, metaContext, costFieldCostsService));
            Add(new InvalidateIntegrationFieldForTargetablesSystem(coreContext));
            Add(new InvalidateIntegrationFieldForUpdatedCostFieldSystem(coreContext));
            Add(new FlagFlowFieldDirtyForIntegrationFieldInitializeSystem(coreContext));
            Add(new PathfindingTypesFeature(coreContext, quadTreeService));
        }
    }
}
