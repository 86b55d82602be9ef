/*
 * Drops the acceleration countdown from a charger that receives ResetCharger. This stops both the
 * per-tick decrement and the speed rescaling, since both require that component.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRemainingAccelerationToMaxSpeedTimeOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveRemainingAccelerationToMaxSpeedTimeOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.ResetCharger);

        protected override bool Filter(CoreEntity entity) => 
            entity.isResetCharger &&
            entity.hasRemainingAccelerationToMaxSpeedTime;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveRemainingAccelerationToMaxSpeedTime();
            }
        }
    }
}
