/*
 * Sets ResetCharger on a charger as soon as it becomes Stunned.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddResetChargerOnStunnedSystem : ReactiveSystem<CoreEntity>
    {
        public AddResetChargerOnStunnedSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Stunned);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that already carry the reset flag are skipped. Stunned also keeps the
            // charger out of the charging group, so it cannot start a new charge until Stunned is
            // removed.
            return entity.isStunned && entity.isCharger && !entity.isResetCharger;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isResetCharger = true;
            }
        }
    }
}
