/*
 * Reacts to core entities that gain the Unit component during a night. For each unit template not
 * yet held by a DiscoveredUnit entity in the statistics context, it asks the statistics service to
 * record that template.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Records the template of each unit that enters the night as discovered, once a night for
    /// each template.
    /// </summary>
    public class AddDiscoveredUnitOnUnitEnteringNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IGroup<StatisticsEntity> discoveredUnitGroup;
        private readonly IStatisticsService statisticsService;

        public AddDiscoveredUnitOnUnitEnteringNightSystem(CoreContext coreContext, StatisticsContext statisticsContext, IStatisticsService statisticsService) : base(coreContext)
        {
            this.coreContext = coreContext;
            // Kept as a live group, so at each Execute it reflects the DiscoveredUnit entities as
            // they are then.
            this.discoveredUnitGroup = statisticsContext.GetGroup(StatisticsMatcher.DiscoveredUnit);
            this.statisticsService = statisticsService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Unit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Rechecked because, since they were collected, a unit may have lost the component or
            // its template, or the night may have ended.
            return entity.isUnit && entity.hasUnitTemplate && coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var templateId = entity.unitTemplate.value;
                // Scans every discovered-unit entity for each unit, so the cost grows with both
                // counts.
                if (!discoveredUnitGroup.GetEntities().Any(discovered => discovered.discoveredUnit.value == templateId))
                {
                    statisticsService.RecordDiscoveredUnit(templateId);
                }
            }
        }
    }
}
