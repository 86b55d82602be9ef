/*
 * Groups the mission UI systems. A feature runs its systems in the order they are added, so
 * start-mission info is set before the start action and its info are cleaned up.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class MissionUIFeature : Feature
	{
		public MissionUIFeature(UIContext uiContext, CoreContext coreContext, CommandContext commandContext)
		{
			Add(new CreateCancelMissionUIOnCancelMissionInfoSystem(uiContext));
			Add(new CreateMissionCompletedUIOnFinishMissionResponseCommandInitializeSystem(uiContext, commandContext));
			Add(new AddStartMissionInfoForStartMissionActionSystem(uiContext, coreContext));
			// Together with the next system, this clears the start action and then its info once a
			// start command changes.
			Add(new RemoveStartMissionActionWhenStartMissionCommandAddedSystem(commandContext, uiContext));
			Add(new RemoveStartMissionInfoWhenStartMissionActionIsRemovedSystem(uiContext));
		}
	}
}
