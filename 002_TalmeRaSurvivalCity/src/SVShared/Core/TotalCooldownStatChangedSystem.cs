/*
 * Copies each total cooldown stat's computed value onto the entity it targets as an integer total
 * cooldown. It also shifts that entity's current cooldown by the same difference, so the current
 * value moves with the total instead of being reset.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TotalCooldownStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public TotalCooldownStatChangedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat,
                CoreMatcher.TotalCooldownStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasTotalCooldownStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var statEntity in entities)
            {
                // The stat entity stores its target's id, and a target that can no longer be found
                // is skipped.
                var target = context.GetEntityWithId(statEntity.totalCooldownStat.target);

                if (target != null)
                {
                    // For example, a total of 10 replaced by a stat of 14.7 gives (int)14.7 = 14
                    // and a delta of 4, so a current cooldown of 3 becomes 7. With no previous
                    // total, the delta is the whole stat value.
                    var delta = target.hasTotalCooldown
                        ? (int) statEntity.stat.value - target.totalCooldown.value
                        : (int) statEntity.stat.value;

                    target.ReplaceTotalCooldown((int) statEntity.stat.value);

                    // Entities without a current cooldown only receive the new total.
                    if (target.hasCurrentCooldown)
                    {
                        target.ReplaceCurrentCooldown(target.currentCooldown.value + delta);
                    }
                }
            }
        }
    }
}
