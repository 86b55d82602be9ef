/*
 * Restores Target from PathfindingTarget when an entity holds a PathfindingTarget but has no
 * Target. This happens, for example, after DeadEntitiesAreNotTargetedByUnitsAnymore strips a
 * Target, or when PathfindingTarget arrives first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EntityWithRemovedTargetReplaceItsTargetSystem : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;

        public EntityWithRemovedTargetReplaceItsTargetSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // An entity enters this group when Target is removed while PathfindingTarget is kept,
            // or when PathfindingTarget is added to an entity without a Target.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.PathfindingTarget).NoneOf(CoreMatcher.Target));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter checks membership again because another system may have set a Target between
            // collection and this Execute.
            return entity.hasPathfindingTarget && !entity.hasTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var potentialTarget = context.GetEntityWithId(entity.pathfindingTarget.target);
                if (potentialTarget != null && !potentialTarget.isDestroy && !potentialTarget.isDead)
                {
                    entity.ReplaceTarget(entity.pathfindingTarget.target);
                }
            }
        }
    }
}
