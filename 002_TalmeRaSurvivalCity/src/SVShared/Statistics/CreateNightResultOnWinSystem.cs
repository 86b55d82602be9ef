/*
 * Reacts to the Win flag on a core entity during a night by asking the statistics service for a
 * won night's result.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Records the won night's result when the night is won.
    /// </summary>
    public class CreateNightResultOnWinSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IStatisticsService statisticsService;

        public CreateNightResultOnWinSystem(CoreContext context, IStatisticsService statisticsService) : base(context)
        {
            this.coreContext = context;
            this.statisticsService = statisticsService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Win);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecks Win and the night, either of which may have changed since the entity was
            // collected.
            return entity.isWin && coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // One call per batch, with true for a won night, so several Win entities in one frame
            // give one result.
            statisticsService.CreateNightResult(coreContext, true);
        }
    }
}
