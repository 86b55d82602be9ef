/*
 * Clears the ResetCharger flag from each entity that was given it, so the flag acts as a one-shot
 * signal. The reset systems in RunningStateFeature check isResetCharger in their filters, so
 * within a frame this must run after them.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveResetChargerOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveResetChargerOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.ResetCharger);

        protected override bool Filter(CoreEntity entity) => 
            entity.isResetCharger;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isResetCharger = false;
            }
        }
    }
}
