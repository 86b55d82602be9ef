/*
 * Drops a charger's RemainingChargeTime when it is flagged ResetCharger, whether or not it was
 * still counting down.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRemainingChargeTimeOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveRemainingChargeTimeOnResetChargerSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ResetCharger);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The component check matters because Entitas throws when asked to remove a component
            // the entity lacks.
            return entity.isResetCharger && entity.hasRemainingChargeTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Without the timer, the charger is no longer excluded from the charging group on
                // that count.
                entity.RemoveRemainingChargeTime();
            }
        }
    }
}
