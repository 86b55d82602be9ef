/*
 * Counts RemainingChargeTime down by one each tick for every walking charger in ChargingState.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ReduceRemainingChargeTimeForWalkingChargerTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<CoreEntity> chargerGroup;

        public ReduceRemainingChargeTimeForWalkingChargerTickSystem(CoreContext coreContext) : base(coreContext)
        {
            // WalkDirection is required, so a charger that stops walking pauses its countdown
            // instead of losing it.
            chargerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Charger, CoreMatcher.WalkDirection, 
                CoreMatcher.ChargingState, CoreMatcher.RemainingChargeTime));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in chargerGroup.GetEntities())
            {
                var remainingTime = entity.remainingChargeTime.value;
                // Each replace triggers the two zero-check systems. For example, 3 goes to 2, 1
                // and then 0 over three ticks, and at 0 ChargingState is cleared, which drops the
                // charger out of this group.
                entity.ReplaceRemainingChargeTime(remainingTime - 1);
            }
        }
    }
}
