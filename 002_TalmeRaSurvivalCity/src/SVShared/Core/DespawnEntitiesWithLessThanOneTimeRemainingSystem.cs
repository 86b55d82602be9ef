/*
 * Flags an entity for destruction once its despawn countdown has run out. It reacts each time
 * DespawnTime is added or replaced, for example by the per-tick decrement.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DespawnEntitiesWithLessThanOneTimeRemainingSystem : ReactiveSystem<CoreEntity>
    {

        public DespawnEntitiesWithLessThanOneTimeRemainingSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DespawnTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The less-than-1 test catches 0 and negative values alike. For example, a countdown
            // replaced from 1 to 0 is flagged Destroy during that execute.
            return entity.hasDespawnTime && entity.despawnTime.value < 1;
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
