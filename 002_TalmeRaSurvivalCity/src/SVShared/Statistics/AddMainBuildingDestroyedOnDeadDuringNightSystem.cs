/*
 * Reacts to the MainBuildingDestroyed flag and records one statistic, taking its building id and
 * template id from the single main-building entity.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    public class AddMainBuildingDestroyedOnDeadDuringNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IStatisticsService statisticsService;

        public AddMainBuildingDestroyedOnDeadDuringNightSystem(CoreContext context, IStatisticsService statisticsService) : base(context)
        {
            this.coreContext = context;
            this.statisticsService = statisticsService;
        }

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher.MainBuildingDestroyed);
		}
		
        protected override bool Filter(CoreEntity entity) {
			// The filter checks the flag only. Unlike the building-destroyed system, it does not
			// check for night.
			return entity.isMainBuildingDestroyed;
        }

		protected override void Execute(List<CoreEntity> entities) {
            // The statistic is written once per batch, however many entities were collected.
            // SingleEntity expects exactly one entity of the MainBuilding class.
            var mainBuildingEntity = coreContext.GetEntitiesWithBuilding(BuildingClass.MainBuilding).SingleEntity();
            statisticsService.RecordMainBuildingDestroyed(mainBuildingEntity.building.buildingId, mainBuildingEntity.buildingTemplate.templateId);
        }
    }
}
