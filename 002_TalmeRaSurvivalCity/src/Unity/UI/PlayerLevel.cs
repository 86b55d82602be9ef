/*
 * Reports player level-ups to the tracking service. RecordPlayerLevelSystem subscribes to the
 * group of level-up commands in Initialize and unsubscribes in TearDown. Every command entering
 * the group sends its next level with an economy snapshot, with no filtering.
 * TrackingPlayerLevelFeature adds only this system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordPlayerLevelSystem: IInitializeSystem, ITearDownSystem
	{
		private readonly IGroup<global::CommandEntity> playerLevelUpGroup;
		private readonly global::CoreContext coreContext;
		private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordPlayerLevelSystem(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			playerLevelUpGroup = commandContext.GetGroup(global::CommandMatcher.PlayerLevelUpCommand);
			this.coreContext = coreContext;
			this.tracking = tracking;
			this.playerEconomyService = playerEconomyService;
		}

		public void Initialize()
		{
			playerLevelUpGroup.OnEntityAdded += Group_OnEntityAdded;
		}
		
		public void TearDown()
		{
			playerLevelUpGroup.OnEntityAdded -= Group_OnEntityAdded;
		}

		private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var command = (TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent) component;
			// One record is sent each time an entity enters the group, so the same level arriving
			// twice is tracked twice; the snapshot is taken at handling time.
			tracking.RecordPlayerLevelUp(command.nextLevel, playerEconomyService.CreateSnapshot(coreContext));
		}
	}

	public class TrackingPlayerLevelFeature : global::Feature
	{
		public TrackingPlayerLevelFeature(global::CommandContext commandContext, global::CoreContext coreContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
		{
			Add(new RecordPlayerLevelSystem(commandContext, coreContext, tracking, playerEconomyService));
		}
	}
}
