/*
 * Recreates the night during a restart. Each entity that loses its Night component while the
 * context's restarting flag is set leads to a new night being set on the context, with the night
 * id held by the statistics context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateNightEntityOnNightDestroyedWhileRestartingNightSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly StatisticsContext statisticsContext;

        public CreateNightEntityOnNightDestroyedWhileRestartingNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Relies on the restarting flag still being set here; RestartNightFeature adds this
            // system before the one that clears it.
            return entity.hasNight == false && coreContext.isRestartingNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.SetNight(statisticsContext.nightId.value);
            }
        }
    }
}
