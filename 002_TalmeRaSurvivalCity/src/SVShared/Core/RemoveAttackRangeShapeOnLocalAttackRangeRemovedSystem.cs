/*
 * Removes an entity's world-space attack range when its local attack range is removed, so a stale
 * shape does not stay behind.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveAttackRangeShapeOnLocalAttackRangeRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveAttackRangeShapeOnLocalAttackRangeRemovedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalAttackRange.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that got a local attack range back before the batch ran, or have no attack
            // range to remove, are skipped. This also keeps RemoveAttackRange from being called on
            // a missing component.
            return !entity.hasLocalAttackRange && entity.hasAttackRange;
        }
            
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.RemoveAttackRange();
            }
        }
    }
}
