/*
 * Drops the restarting flag whenever an entity loses its Night component, which closes a restart
 * once the old night is gone.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveRestartingNightOnNightDestroyedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public RemoveRestartingNightOnNightDestroyedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Must run after the system that recreates the night, whose filter still needs the
            // flag; RestartNightFeature adds them in that order.
            return entity.hasNight == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.isRestartingNight = false;
            }
        }
    }
}
