/*
 * Takes a charger out of ChargedState when ResetCharger is set.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveChargedStateOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveChargedStateOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ResetCharger);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No other system here clears ChargedState. The acceleration-time system sets it again
            // only when RemainingAccelerationToMaxSpeedTime is next added or replaced at zero or
            // less.
            return entity.isResetCharger && entity.isChargedState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Once the flag is cleared, the charger no longer matches the charged-attack
                // group, and the charging group no longer excludes it for this state.
                entity.isChargedState = false;
            }
        }
    }
}
