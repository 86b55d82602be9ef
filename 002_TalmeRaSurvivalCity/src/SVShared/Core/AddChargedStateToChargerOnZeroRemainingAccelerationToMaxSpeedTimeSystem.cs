/*
 * Switches an entity into ChargedState once its RemainingAccelerationToMaxSpeedTime is added or
 * replaced with a value of zero or less. Filter does not check Charger, so any entity whose
 * acceleration time runs out gets the flag.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddChargedStateToChargerOnZeroRemainingAccelerationToMaxSpeedTimeSystem : ReactiveSystem<CoreEntity>
    {
        public AddChargedStateToChargerOnZeroRemainingAccelerationToMaxSpeedTimeSystem(CoreContext coreContext) : base(
            coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RemainingAccelerationToMaxSpeedTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter runs at execute time, so the value read is the current one, not the one at
            // collection. The !isChargedState guard makes later replacements at or below zero pass
            // nothing on.
            return entity.hasRemainingAccelerationToMaxSpeedTime
                   && entity.remainingAccelerationToMaxSpeedTime.value <= 0
                   && !entity.isChargedState;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isChargedState = true;
            }
        }
    }
}
