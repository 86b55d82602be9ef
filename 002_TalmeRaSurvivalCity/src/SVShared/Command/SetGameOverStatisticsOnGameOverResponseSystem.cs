/*
 * Stores the figures of each game-over response in the statistics context. The reactive system
 * collects command entities that gain a GameOverResponseCommand, the same trigger as the
 * experience system that runs before it in the game-over feature. It passes seven values from the
 * response to the statistics context's setter.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class SetGameOverStatisticsOnGameOverResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly StatisticsContext statisticsContext;

        public SetGameOverStatisticsOnGameOverResponseSystem(CommandContext commandContext, StatisticsContext statisticsContext) : base(commandContext)
        {
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.GameOverResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasGameOverResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var gameOverStatistics = entity.gameOverResponseCommand.value;
                // The arguments are positional, so their order must match the setter's parameters:
                // kill goal loot level, kill total and its experience, first-night experience,
                // survived days and multiplier, then player experience.
                statisticsContext.SetGameOverStatistics(
                    gameOverStatistics.killGoalLootLevel,
                    gameOverStatistics.totalKilledUnits,
                    gameOverStatistics.totalKilledUnitsExperience,
                    gameOverStatistics.firstNightExperience,
                    gameOverStatistics.survivedDays,
                    gameOverStatistics.survivedDaysMultiplier,
                    gameOverStatistics.playerExperience
                );
            }
        }
    }
}
