/*
 * Reports lost nights to the tracking service. RecordNightLooseSystem is a reactive system on the
 * statistics context that collects entities gaining or replacing a NightResult component. On
 * execute, it sends each losing result with its losses, kills and spawned unit types plus an
 * economy snapshot. TrackingNightLooseFeature adds only this system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordNightLooseSystem : ReactiveSystem<StatisticsEntity>
	{
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordNightLooseSystem(StatisticsContext statisticsContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
			: base(statisticsContext)
		{
			this.coreContext = coreContext;
			this.tracking = tracking;
			this.playerEconomyService = playerEconomyService;
		}

		protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context)
		{
			return context.CreateCollector(global::StatisticsMatcher.NightResult);
		}

		protected override bool Filter(StatisticsEntity entity)
		{
			// Re-checks the component because an entity can lose it between collection and
			// execution.
			return entity.hasNightResult;
		}

		protected override void Execute(List<StatisticsEntity> entities)
		{
			foreach (var entity in entities)
			{
				var result = entity.nightResult;
				// Won nights pass through untouched; the win path builds its own record from the
				// same NightResult component.
				if (!result.won)
				{
					tracking.RecordNightLoose(result.nightId, result.lostSurvivors, result.lostBuildings, result.usedConsumables, result.killedUnits, result.killedUnitsRatio, result.spawnedUnitTypes, playerEconomyService.CreateSnapshot(coreContext));
				}
			}
		}
	}
	
	public class TrackingNightLooseFeature : global::Feature
	{
		public TrackingNightLooseFeature(global::UIContext uiContext, global::CoreContext coreContext, StatisticsContext statisticsContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordNightLooseSystem(statisticsContext, coreContext, tracking, playerEconomyService));
		}
	}
}
