/*
 * Counts down despawn time by one for every dead, despawning entity each time a Tick is added or
 * replaced. Each replace in turn triggers the system that flags expired entities for destruction.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TickDespawnTimeOnDeadUnitsSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> group;

        public TickDespawnTimeOnDeadUnitsSystem(CoreContext coreContext) : base(coreContext)
        {
            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Dead, CoreMatcher.DespawnTime, CoreMatcher.Despawn));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Any collected Tick entity is enough, and its contents are never read.
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // The group is read as a whole once per execute. Several tick entities collected
            // together therefore still cause only one decrement. For example, 3 becomes 2, then 1,
            // then 0, and at 0 the entity is flagged Destroy.
            var entities = group.GetEntities();
            foreach (var entity in entities)
            {
                entity.ReplaceDespawnTime(entity.despawnTime.value - 1);
            }
        }
    }
}
