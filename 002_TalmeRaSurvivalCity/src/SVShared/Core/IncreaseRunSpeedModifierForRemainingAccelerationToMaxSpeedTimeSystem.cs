/*
 * Eases a running charger up to full speed. Whenever its acceleration countdown changes, the
 * remaining fraction of chargeToFullSpeedDurationTicks is passed through a cubic ease-in. The
 * charger's RunSpeedDependency modifier is then rewritten with a multiplier that grows from 1
 * toward chargePhaseWalkSpeedMultiplier as the countdown runs out.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IncreaseRunSpeedModifierForRemainingAccelerationToMaxSpeedTimeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWalkSpeedStatService walkSpeedStatService;
        public IncreaseRunSpeedModifierForRemainingAccelerationToMaxSpeedTimeSystem(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.walkSpeedStatService = walkSpeedStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.RemainingAccelerationToMaxSpeedTime);

        protected override bool Filter(CoreEntity entity) =>
            entity.hasRemainingAccelerationToMaxSpeedTime &&
            entity.remainingAccelerationToMaxSpeedTime.value >= 0 && 
            entity.isCharger &&
            entity.isRunningState;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Both values are cast to float to avoid integer division, which would give 0 for
                // every value below the full duration.
                var chargeTimePredominance = (float)entity.remainingAccelerationToMaxSpeedTime.value / (float)metaContext.chargerBalanceValues.chargeToFullSpeedDurationTicks;
                // Example: with a duration of 10 ticks, 5 remaining and a phase multiplier of 2,
                // the fraction is 0.5 and the ease gives 0.125. The multiplier is then (2 - 1) *
                // 0.875 + 1 = 1.875.
                var chargePhasedMultiplier = (metaContext.chargerBalanceValues.chargePhaseWalkSpeedMultiplier - 1) * (1 - CubicEaseIn(chargeTimePredominance)) + 1;
                var statModifier = coreContext.GetEntityWithRunSpeedDependency(entity.id.value);
                // Target and type are kept from the existing modifier; only the multiplier
                // changes.
                walkSpeedStatService.ReplaceWalkSpeedStatModifier(statModifier, statModifier.statModifier.target, statModifier.statModifier.type, chargePhasedMultiplier);
            }
        }

        private float CubicEaseIn(float value) =>
            value * value * value;
    }
}
