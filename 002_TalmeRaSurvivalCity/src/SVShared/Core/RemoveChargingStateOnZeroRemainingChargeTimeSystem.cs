/*
 * Ends the charging phase when RemainingChargeTime reaches zero or below.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveChargingStateOnZeroRemainingChargeTimeSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveChargingStateOnZeroRemainingChargeTimeSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RemainingChargeTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The test !(value > 0) matches 0 and negatives, so a chargeDurationTicks of 0 ends
            // charging on the first tick. This system must run before the timer is removed at
            // zero, or it never sees it.
            return entity.hasRemainingChargeTime && entity.isChargingState && !(entity.remainingChargeTime.value > 0);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The timer is left in place here.
                // RemoveRemainingChargeTimeOnZeroRemainingChargeTimeSystem drops it later in the
                // pass.
                entity.isChargingState = false;
            }
        }
    }
}
