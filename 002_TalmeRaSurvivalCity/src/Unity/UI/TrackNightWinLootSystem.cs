/*
 * Attaches reward loots to the pending night-win record. When a reward response command enters its
 * group and the UI context holds a TrackingNightWin entity, the response's loots are added to that
 * entity, completing it for the night-win recorder.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class TrackNightWinLootSystem : IInitializeSystem, ITearDownSystem
	{
		private readonly IGroup<CommandEntity> rewardResponseGroup;

		private readonly global::UIContext uiContext;
		
		public TrackNightWinLootSystem(global::UIContext uiContext, CommandContext commandContext)
		{
			rewardResponseGroup = commandContext.GetGroup(CommandMatcher.RewardResponseCommand);
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			rewardResponseGroup.OnEntityAdded += RewardResponseGroup_OnEntityAdded;
		}

		public void TearDown()
		{
			rewardResponseGroup.OnEntityAdded -= RewardResponseGroup_OnEntityAdded;
		}
		private void RewardResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			// Reward responses that arrive with no pending win record are ignored.
			if (uiContext.hasTrackingNightWin)
			{
				var command = (TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent) component;
				uiContext.trackingNightWinEntity.AddTrackingNightWinLoot(command.value.loots);
			}
		}
	}
}
