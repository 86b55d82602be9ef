/*
 * Reports won nights by joining two inputs on one UI-context entity. TrackNightWinSystem stores a
 * TrackingNightWin component from a winning night result, and TrackNightWinLootSystem adds the
 * loots of a later reward response. Once an entity holds both, RecordNightWinSystem sends
 * everything with an economy snapshot, and DestroyFlagTrackingNightWinSystem flags the entity for
 * destruction. The feature adds these four systems in that order, so recording runs ahead of the
 * destroy flag in each pass.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// MARK: Events
	public class DestroyFlagTrackingNightWinSystem : ReactiveSystem<global::UIEntity>
	{
		public DestroyFlagTrackingNightWinSystem(global::UIContext uiContext)
			: base(uiContext)
		{
		}
		
		protected override ICollector<global::UIEntity> GetTrigger(IContext<global::UIEntity> context)
		{
			// Both components must be present; an entity holding only the night record waits here
			// until its loot arrives.
			return context.CreateCollector(global::UIMatcher.AllOf(
				UIMatcher.TrackingNightWin,
				UIMatcher.TrackingNightWinLoot
			));
		}

		protected override bool Filter(global::UIEntity entity)
		{
			return entity.hasTrackingNightWin && entity.hasTrackingNightWinLoot;
		}

		protected override void Execute(List<global::UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Only the flag is set; the entity keeps its components until it is actually
				// removed.
				entity.isDestroy = true;
			}
		}
	}
	
	// MARK: Tracking
	public class RecordNightWinSystem : ReactiveSystem<global::UIEntity>
	{
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordNightWinSystem(global::UIContext uiContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
			: base(uiContext)
		{
			this.coreContext = coreContext;
			this.tracking = tracking;
			this.rewardLootService = rewardLootService;
			this.playerEconomyService = playerEconomyService;
		}

		protected override ICollector<global::UIEntity> GetTrigger(IContext<global::UIEntity> context)
		{
			return context.CreateCollector(global::UIMatcher.AllOf(
				UIMatcher.TrackingNightWin,
				UIMatcher.TrackingNightWinLoot
			));
		}

		protected override bool Filter(global::UIEntity entity)
		{
			return entity.hasTrackingNightWin && entity.hasTrackingNightWinLoot;
		}

		protected override void Execute(List<global::UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				var trackingNightWin = entity.trackingNightWin;
				var trackingNightWinLoot = entity.trackingNightWinLoot;
				// Night figures come from the first component and loots from the second; the
				// argument order here differs from the order the win record was stored in, so
				// match fields by name when editing.
				tracking.RecordNightWin(rewardLootService, trackingNightWin.nightId, trackingNightWin.lostSurvivors, trackingNightWin.lostBuildings, trackingNightWin.usedConsumables, trackingNightWinLoot.loots, trackingNightWin.killedUnits, trackingNightWin.killedUnitsRatio, trackingNightWin.spawnedUnitTypes, playerEconomyService.CreateSnapshot(coreContext));
			}
		}
	}

	// MARK: Feature
	public class TrackingNightWinFeature : global::Feature
	{
		public TrackingNightWinFeature(global::UIContext uiContext, global::StatisticsContext statisticsContext, global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			// RecordNightWinSystem must stay ahead of the destroy flag system so a completed
			// entity is reported before it is marked.
			Add(new TrackNightWinSystem(uiContext, statisticsContext));
			Add(new TrackNightWinLootSystem(uiContext, commandContext));
			Add(new RecordNightWinSystem(uiContext, coreContext, tracking, rewardLootService, playerEconomyService));
			Add(new DestroyFlagTrackingNightWinSystem(uiContext));
		}
	}
}
