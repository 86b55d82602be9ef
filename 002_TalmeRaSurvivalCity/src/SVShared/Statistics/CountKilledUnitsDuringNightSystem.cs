/*
 * Adds the number of units marked Dead during a night to the KilledUnitCount value on the
 * statistics entity created when each night starts.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Counts each unit that dies during the night.
    /// </summary>
    public class CountKilledUnitsDuringNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly StatisticsContext statisticsContext;

        public CountKilledUnitsDuringNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Unit is required as well, so dead buildings or survivors are not counted. Without
            // the counter entity nothing is counted.
            return entity.isDead && entity.isUnit && coreContext.hasNight && statisticsContext.hasKilledUnitCount;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var countEntity = statisticsContext.killedUnitCountEntity;
            // Uses Replace rather than a field write, so the change is a component replacement
            // that Entitas can react to. Two kills on a count of 4 give 6.
            countEntity.ReplaceKilledUnitCount(countEntity.killedUnitCount.value + entities.Count);
        }
    }
}
