/*
 * Switches an entity into its running phase once its remaining charge time is zero or below. It
 * sets RunningState and starts an acceleration countdown of chargeToFullSpeedDurationTicks from
 * the charger balance values. The running-state systems tick that countdown down and use it to
 * scale speed.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddRunningStateToChargerOnZeroRemainingChargeTimeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly MetaContext metaContext;

        public AddRunningStateToChargerOnZeroRemainingChargeTimeSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.RemainingChargeTime);

        protected override bool Filter(CoreEntity entity) =>
            entity.hasRemainingChargeTime &&
            entity.remainingChargeTime.value <= 0 &&
            !entity.isRunningState;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isRunningState = true;
                // Add assumes no countdown is present. The ResetCharger handling removes the
                // countdown again.
                entity.AddRemainingAccelerationToMaxSpeedTime(metaContext.chargerBalanceValues.chargeToFullSpeedDurationTicks);
            }
        }
    }
}
