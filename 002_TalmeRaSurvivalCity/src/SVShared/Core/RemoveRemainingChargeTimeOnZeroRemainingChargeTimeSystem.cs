/*
 * Removes RemainingChargeTime once the countdown reaches zero or below.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRemainingChargeTimeOnZeroRemainingChargeTimeSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveRemainingChargeTimeOnZeroRemainingChargeTimeSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RemainingChargeTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only the value is checked, not ChargingState or Charger, so a timer at or below zero
            // on any entity is removed.
            return entity.hasRemainingChargeTime && !(entity.remainingChargeTime.value > 0);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // With the timer gone and ChargingState already cleared, a walking charger becomes
                // eligible to start a new charge on a later tick, unless another excluded state is
                // present.
                entity.RemoveRemainingChargeTime();
            }
        }
    }
}
