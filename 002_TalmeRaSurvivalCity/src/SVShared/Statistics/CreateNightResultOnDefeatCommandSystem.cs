/*
 * Watches the command context for defeat commands. While a night runs and the core context has no
 * Defeat yet, it asks the statistics service for a lost night's result.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Records the lost night's result when the night is lost.
    /// </summary>
    public class CreateNightResultOnDefeatCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IStatisticsService statisticsService;

        public CreateNightResultOnDefeatCommandSystem(CommandContext commandContext, CoreContext coreContext, IStatisticsService statisticsService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.statisticsService = statisticsService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.DefeatCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // The Defeat check skips defeat commands that arrive once the defeat is already set.
            return entity.isDefeatCommand && coreContext.hasNight && !coreContext.hasDefeat;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // Called once per batch, however many commands passed the filter, so two defeat
            // commands in one frame give one result.
            statisticsService.CreateNightResult(coreContext, false);
        }
    }
}
