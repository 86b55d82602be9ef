/*
 * Turns winning night results from the statistics context into the unique TrackingNightWin record
 * on the UI context, which the loot system then completes; losing results are left to the loss
 * tracker.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// MARK: Events
	public class TrackNightWinSystem : IInitializeSystem, ITearDownSystem
	{
		global::UIContext context;
		readonly IGroup<global::StatisticsEntity> group;

		public TrackNightWinSystem(global::UIContext uiContext, StatisticsContext statisticsContext)
		{
			group = statisticsContext.GetGroup(StatisticsMatcher.NightResult);
			context = uiContext;
		}

		public void Initialize()
		{
			group.OnEntityAdded += Group_OnEntityAdded;
		}

		private void Group_OnEntityAdded(IGroup<StatisticsEntity> group, StatisticsEntity entity, int index, IComponent component)
		{
			var nightResult = (TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent)component;
			if (nightResult.won)
			{
				// Replace rather than Add, so a second win arriving before the first record is
				// consumed overwrites the stored figures.
				context.ReplaceTrackingNightWin(nightResult.nightId, nightResult.lostSurvivors,
					nightResult.lostBuildings, nightResult.spawnedUnitTypes, nightResult.usedConsumables,
					nightResult.killedUnits, nightResult.killedUnitsRatio);
			}
		}
		
		public void TearDown()
		{
			group.OnEntityAdded -= Group_OnEntityAdded;
		}
	}
}
