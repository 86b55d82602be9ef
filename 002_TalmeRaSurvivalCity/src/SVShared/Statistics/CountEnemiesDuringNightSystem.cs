/*
 * Adds the number of units that gained the Unit component during a night to the MaxEnemiesInNight
 * value, so it sums arrivals rather than tracking a peak.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Counts each unit that enters the night.
    /// </summary>
    public class CountEnemiesDuringNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly StatisticsContext statisticsContext;

        public CountEnemiesDuringNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Unit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without the counter entity, which is created when the night starts, units are
            // skipped and not counted.
            return entity.isUnit && coreContext.hasNight && statisticsContext.hasMaxEnemiesInNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var countEntity = statisticsContext.maxEnemiesInNightEntity;
            // One addition per batch: three new units on a count of 5 give 8.
            countEntity.ReplaceMaxEnemiesInNight(countEntity.maxEnemiesInNight.value + entities.Count);
        }
    }
}
