/*
 * When an entity loses its PathfindingTarget, this system also removes its Target component, so
 * the two components are cleared together.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EntityWithoutPathfindingTargetRemovesAlsoItsTargetSystem : ReactiveSystem<CoreEntity>
    {
        public EntityWithoutPathfindingTargetRemovesAlsoItsTargetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PathfindingTarget.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The entity is skipped if PathfindingTarget was added back before execution. The
            // hasTarget check stops RemoveTarget from running on an entity that has no Target.
            return !entity.hasPathfindingTarget && entity.hasTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveTarget();
            }
        }
    }
}
