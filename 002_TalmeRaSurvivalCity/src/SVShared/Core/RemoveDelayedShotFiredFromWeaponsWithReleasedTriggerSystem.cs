/*
 * Cancels a pending delayed shot when the weapon's trigger is released.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveDelayedShotFiredFromWeaponsWithReleasedTriggerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveDelayedShotFiredFromWeaponsWithReleasedTriggerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.PulledWeaponTriggerBy).Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked at execution time: a trigger pulled again before this runs keeps the shot,
            // and a weapon with nothing pending is skipped. Cooldown is left untouched.
            return entity.hasDelayedShotFired && !entity.hasPulledWeaponTriggerBy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveDelayedShotFired();
            }
        }
    }
}
