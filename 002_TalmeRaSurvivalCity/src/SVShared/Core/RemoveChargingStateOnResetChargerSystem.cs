/*
 * Ends a charge early when the charger is flagged ResetCharger.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveChargingStateOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveChargingStateOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
           return context.CreateCollector(CoreMatcher.ResetCharger);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that are not charging are skipped. The RemainingChargeTime timer is dropped
            // separately by RemoveRemainingChargeTimeOnResetChargerSystem in the same feature.
            return entity.isResetCharger && entity.isChargingState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // With both the flag and the timer gone, a charger that is still walking and not
                // stunned, running or charged re-enters the charging group.
                entity.isChargingState = false;
            }
        }
    }
}
