/*
 * When an entity with a BaitPriorityType is flagged for destruction, clears the BaitTarget of
 * every unit pointing at it. This keeps the priority filters of the bait systems from looking up
 * that bait's priority through units still referencing it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveBaitTargetOfDestroyedBaitEntitiesSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public RemoveBaitTargetOfDestroyedBaitEntitiesSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDestroy && entity.hasBaitPriorityType;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Looks up units through the BaitTarget index, keyed on the bait's id.
                var unitsWithBaitAsTarget = coreContext.GetEntitiesWithBaitTarget(entity.id.value);
                var targetsToRemove = new List<CoreEntity>();
                // Units are copied to a separate list first, because removing BaitTarget changes
                // the indexed set being enumerated.
                foreach (var unit in unitsWithBaitAsTarget)
                    targetsToRemove.Add(unit);

                foreach (var target in targetsToRemove) target.RemoveBaitTarget();
            }
        }
    }
}
