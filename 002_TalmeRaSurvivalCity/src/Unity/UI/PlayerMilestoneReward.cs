/*
 * Reports claimed milestone rewards to the tracking service. RecordPlayerMilestoneRewardSystem
 * subscribes to the group of claim-milestone-reward response commands in Initialize and
 * unsubscribes in TearDown. Each response entering the group sends its day, loots, the loot
 * service and an economy snapshot. No success or lookup check is made before recording.
 * TrackingPlayerMilestoneRewardFeature adds only this system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordPlayerMilestoneRewardSystem: IInitializeSystem, ITearDownSystem
	{
		private readonly IGroup<global::CommandEntity> playerMilestoneRewardGroup;
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordPlayerMilestoneRewardSystem(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			playerMilestoneRewardGroup = commandContext.GetGroup(global::CommandMatcher.ClaimPlayerMilestoneRewardResponseCommand);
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
			playerMilestoneRewardGroup.OnEntityAdded += Group_OnEntityAdded;
		}
		
		public void TearDown()
		{
			playerMilestoneRewardGroup.OnEntityAdded -= Group_OnEntityAdded;
		}

		private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var command = (TalmeRa.SurvivalCity.SVShared.Command.ClaimPlayerMilestoneRewardResponseCommandComponent) component;
			// The milestone is identified by the day value carried in the response; loots are
			// passed raw together with the loot service for the tracker to use.
			tracking.RecordPlayerMilestoneReward(rewardLootService, command.value.day, command.value.loots, playerEconomyService.CreateSnapshot(coreContext));
		}
	}

	public class TrackingPlayerMilestoneRewardFeature : global::Feature
	{
		public TrackingPlayerMilestoneRewardFeature(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IRewardLootService rewardLootService, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordPlayerMilestoneRewardSystem(commandContext, coreContext, tracking, rewardLootService, playerEconomyService));
		}
	}
}
