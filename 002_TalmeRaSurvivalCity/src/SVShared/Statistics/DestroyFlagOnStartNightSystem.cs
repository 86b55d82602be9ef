/*
 * Reacts to the Night component being added to core entities and sets isDestroy on every
 * statistics entity that carries DestroyOnStartNight. This clears per-day statistics in the same
 * way the start-day system does for its own flag.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    public class DestroyFlagOnStartNightSystem : ReactiveSystem<CoreEntity>
    {
        readonly StatisticsContext statisticsContext;

        public DestroyFlagOnStartNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity whose Night component has been removed since collection is skipped.
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var entitiesToDestroy = statisticsContext.GetEntities(StatisticsMatcher.DestroyOnStartNight);

                foreach(var entityToDestroy in entitiesToDestroy)
                {
                    entityToDestroy.isDestroy = true; 
                }
            }
        }
    }
}
