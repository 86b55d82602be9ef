/*
 * When a StartDayCommand entity appears in the command context, every statistics entity carrying
 * DestroyOnStartDay is marked with isDestroy. Removing the marked entities is left to whatever
 * system handles isDestroy.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    public class DestroyFlagOnStartDayCommandSystem : ReactiveSystem<CommandEntity>
    {
        readonly StatisticsContext statisticsContext;

        public DestroyFlagOnStartDayCommandSystem(CommandContext commandContext, StatisticsContext statisticsContext) : base(commandContext)
        {
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartDayCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isStartDayCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            // If several start-day commands arrive in one batch, the same statistics entities are
            // flagged again. The flag is already true by then, so the result is the same as a
            // single pass.
            foreach (var entity in entities)
            {
                // The statistics context is queried afresh inside the loop, so entities added
                // since the last execution are included too.
                var entitiesToDestroy = statisticsContext.GetEntities(StatisticsMatcher.DestroyOnStartDay);

                foreach (var entityToDestroy in entitiesToDestroy)
                {
                    entityToDestroy.isDestroy = true;
                }
            }
        }
    }
}
