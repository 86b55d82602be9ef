/*
 * Removes the Target component from every entity aiming at an entity that has just been flagged
 * Dead or Destroy. The collector fires when either flag is added, Filter checks again that one is
 * still set, and Execute uses the target-id index to find the entities that point at it.
 */
using System.Linq;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadEntitiesAreNotTargetedByUnitsAnymore : ReactiveSystem<CoreEntity> 
    {
        private CoreContext context;

        public DeadEntitiesAreNotTargetedByUnitsAnymore(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Dead, CoreMatcher.Destroy));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDead || entity.isDestroy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // ToArray copies the indexed set before the loop. RemoveTarget updates that same
                // index, so the loop must not walk the live set while removals happen.
                var potentialEntities = context.GetEntitiesWithTarget(entity.id.value).ToArray();
                foreach (var potentialEntity in potentialEntities)
                {
                    potentialEntity.RemoveTarget();
                }
            }
        }
    }
}
