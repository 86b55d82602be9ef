/*
 * Reports claimed player-level rewards to the tracking service. RecordPlayerLevelRewardSystem
 * subscribes to the group of claim-level-reward response commands in Initialize and unsubscribes
 * in TearDown. Each response entering the group sends the level, the loots, the loot service and
 * an economy snapshot. No success or lookup check is made before recording.
 * TrackingPlayerLevelRewardFeature adds only this system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordPlayerLevelRewardSystem: IInitializeSystem, ITearDownSystem
	{
		private readonly IGroup<global::CommandEntity> playerLevelRewardGroup;
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordPlayerLevelRewardSystem(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			playerLevelRewardGroup = commandContext.GetGroup(global::CommandMatcher.ClaimPlayerLevelRewardResponseCommand);
			this.coreContext = coreContext;
			this.tracking = tracking;
			this.rewardLootService = rewardLootService;
			this.playerEconomyService = playerEconomyService;
		}

		public void Initialize()
		{
			// Subscribing here rather than in the constructor ties the handler's lifetime to
			// Initialize and TearDown; responses that enter the group before Initialize are not
			// recorded.
			playerLevelRewardGroup.OnEntityAdded += Group_OnEntityAdded;
		}
		
		public void TearDown()
		{
			playerLevelRewardGroup.OnEntityAdded -= Group_OnEntityAdded;
		}

		private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var command = (TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerLevelRewardResponseCommandComponent) component;
			// Level and loots come from the response itself, not from the core context, which is
			// read only for the snapshot.
			tracking.RecordPlayerLevelReward(rewardLootService, command.value.level, command.value.loots, playerEconomyService.CreateSnapshot(coreContext));
		}
	}

	public class TrackingPlayerLevelRewardFeature : global::Feature
	{
		public TrackingPlayerLevelRewardFeature(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordPlayerLevelRewardSystem(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
		}
	}
}
