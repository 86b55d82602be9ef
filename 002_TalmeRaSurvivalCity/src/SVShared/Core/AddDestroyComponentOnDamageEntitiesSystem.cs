/*
 * Sets the destroy flag on each entity whose damage component is added or replaced. The collector
 * gathers those entities, the filter rechecks them, and execute writes the flag in one pass.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddDestroyComponentOnDamageEntitiesSystem : ReactiveSystem<CoreEntity>
    {
        public AddDestroyComponentOnDamageEntitiesSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities whose damage was removed before this pass are dropped, and so are entities
            // that are already flagged, since they need no change.
            return entity.hasDamage && !entity.isDestroy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
