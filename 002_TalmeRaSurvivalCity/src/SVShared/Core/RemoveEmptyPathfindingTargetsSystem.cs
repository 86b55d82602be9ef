/*
 * On every Tick change, checks each unit that has a PathfindingTarget. If the stored target id no
 * longer resolves to an entity, it removes PathfindingTarget and any AggroTarget. That removal
 * then triggers EntityWithoutPathfindingTargetRemovesAlsoItsTargetSystem, which TargetingFeature
 * registers after this one.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveEmptyPathfindingTargetsSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> group;

        public RemoveEmptyPathfindingTargetsSystem(CoreContext coreContext) : base(coreContext) 
        {
            context = coreContext;
            group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.PathfindingTarget, CoreMatcher.Unit));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return  context.CreateCollector(CoreMatcher.Tick); 
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // The loop walks an array taken before it starts, so entities that leave the group
            // when their component is removed do not disturb the iteration.
            var entities = group.GetEntities();
            foreach (var entity in entities)
            {
                var targetEntity = context.GetEntityWithId(entity.pathfindingTarget.target);
                // A null result means the target entity is gone. Valid targets are left untouched.
                if (targetEntity == null)
                {
                    entity.RemovePathfindingTarget();

                    // Aggro is cleared only when present, so units without an aggro target are
                    // unaffected.
                    if (entity.hasAggroTarget)
                    {
                        entity.RemoveAggroTarget();
                    }
                }
            }
        }
    }
}
