/*
 * Reacts when core entities gain the Dead flag and records a building-destroyed statistic for each
 * one. It records only when the entity is a building with a template, the context is in night, and
 * the building is not the main building. The main building's destruction is recorded by the system
 * that reacts to MainBuildingDestroyed.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    public class AddBuildingDestroyedAtDeadBuildingAtNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IStatisticsService statisticsService;

		public AddBuildingDestroyedAtDeadBuildingAtNightSystem (CoreContext context, IStatisticsService statisticsService) : base(context)
		{
            this.context = context;
            this.statisticsService = statisticsService;
        }

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher.Dead);
		}
		
        /// <summary>
        /// Every condition is checked again at execution time. An entity collected earlier may
        /// since have lost its flag, or night may have ended, and such entities are skipped.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
			// Only track when it is night
			return entity.isDead && entity.hasBuilding && entity.hasBuildingTemplate && context.hasNight &&
                (entity.building.buildingClass != BuildingClass.MainBuilding);
        }

		protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                statisticsService.RecordBuildingDestroyed(entity.building.buildingId, entity.buildingTemplate.templateId);
            }
        }
    }
}
