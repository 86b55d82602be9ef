/*
 * Caps health at max health. Whenever health is added or replaced on an entity that also has a max
 * health, a value above the maximum is cut down to it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class LimitHealthToMaxHealthSystem : ReactiveSystem<CoreEntity>
    {
        public LimitHealthToMaxHealthSystem(CoreContext coreContext)
            : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Health);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without a max health have no cap and keep any value.
            return entity.hasHealth && entity.hasMaxHealth;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                if (entity.health.value > entity.maxHealth.value)
                {
                    // Example: health 120 with max 100 becomes 100. The replacement is collected
                    // again, but 100 is not above 100, so the next run leaves it alone. Health 80
                    // is never touched.
                    entity.ReplaceHealth(entity.maxHealth.value);
                }
            }
        }
    }
}
