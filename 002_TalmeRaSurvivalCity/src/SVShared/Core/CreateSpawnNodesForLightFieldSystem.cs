using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// reacts on the lightfield being created, then tells the spawn node service to create the necessary nodes,
    /// so the spawning systems can work with availability of those,
    /// since the spawning pathfindingnode system depends on these
    /// </summary>
    public class CreateSpawnNodesForLightFieldSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ISpawnNodeService spawnNodeService;
        public CreateSpawnNodesForLightFieldSystem(CoreContext coreContext, MetaContext metaContext, ISpawnNodeService spawnNodeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.spawnNodeService = spawnNodeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LightField);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasLightField;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Integer division: a step of 7 gives 51 nodes (360/7), and a step of 0 throws.
            spawnNodeService.NodeCount = 360 / metaContext.pathfindingBalanceValues.unitySpawnDistanceAngleStep;
            // The light field entity id is passed as the owner, so the nodes are linked to this
            // light field.
            spawnNodeService.CreateNodes(coreContext, coreContext.lightFieldEntity.id.value);
        }
    }
}
