/*
 * Removes RemainingAccelerationToMaxSpeedTime from any entity once its value is zero or less.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRemainingAccelerationToMaxSpeedTimeOnZeroRemainingAccelerationToMaxSpeedTimeSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveRemainingAccelerationToMaxSpeedTimeOnZeroRemainingAccelerationToMaxSpeedTimeSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RemainingAccelerationToMaxSpeedTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // This uses the same zero-or-below test as the system that sets ChargedState. That
            // system must run first, because its Filter checks for the component at execute time
            // and fails once it is removed.
            return entity.hasRemainingAccelerationToMaxSpeedTime && !(entity.remainingAccelerationToMaxSpeedTime.value > 0);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Removing the timer does not clear ChargedState. The charger stays charged until
                // a reset.
                entity.RemoveRemainingAccelerationToMaxSpeedTime();
            }
        }
    }
}
