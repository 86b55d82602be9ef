/*
 * Takes a charger out of the running state when it receives ResetCharger.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRunningStateOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveRunningStateOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.ResetCharger);

        protected override bool Filter(CoreEntity entity) =>
            entity.isResetCharger &&
            entity.isRunningState;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isRunningState = false;
            }
        }
    }
}
