/*
 * Whenever PathfindingTarget is added or replaced, copies its entity id into Target. The copy
 * happens only if the referenced entity exists and is flagged neither Destroy nor Dead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EntityWithNewPathfindingTargetReplaceItsTargetSystem : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;

        public EntityWithNewPathfindingTargetReplaceItsTargetSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PathfindingTarget);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasPathfindingTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var potentialTarget = context.GetEntityWithId(entity.pathfindingTarget.target);
                // A missing, destroyed or dead entity leaves the current Target, if any,
                // untouched. A later PathfindingTarget change runs this check again.
                if (potentialTarget != null && !potentialTarget.isDestroy && !potentialTarget.isDead)
                {
                    entity.ReplaceTarget(entity.pathfindingTarget.target);
                }
            }
        }
    }
}
