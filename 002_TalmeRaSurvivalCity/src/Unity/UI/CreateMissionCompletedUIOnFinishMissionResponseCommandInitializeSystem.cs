/*
 * Listens directly to the command group for FinishMissionResponseCommand rather than collecting
 * changes. When a response arrives for a real mission, it marks the finish-mission info entity as
 * the mission-completed UI.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateMissionCompletedUIOnFinishMissionResponseCommandInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		UIContext uiContext;
		IGroup<CommandEntity> finishMissionResponseCommandGroup;

		public CreateMissionCompletedUIOnFinishMissionResponseCommandInitializeSystem(UIContext uiContext, CommandContext commandContext)
		{
			this.uiContext = uiContext;
			this.finishMissionResponseCommandGroup = commandContext.GetGroup(CommandMatcher.FinishMissionResponseCommand);
		}

		public void Initialize()
		{
			// The subscription is made in Initialize and removed in TearDown. The handler runs as
			// soon as a matching command entity joins the group.
			finishMissionResponseCommandGroup.OnEntityAdded += FinishMissionResponseCommandGroup_OnEntityAdded;
		}

		public void TearDown()
		{
			finishMissionResponseCommandGroup.OnEntityAdded -= FinishMissionResponseCommandGroup_OnEntityAdded;
		}

		void FinishMissionResponseCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			// Three conditions must hold: the completed UI is not already shown, a
			// FinishMissionInfo exists to be flagged, and the response names a mission other than
			// MissionId.Empty.
			if (!uiContext.isMissionCompletedUI && uiContext.hasFinishMissionInfo && entity.finishMissionResponseCommand.value.missionId != MissionId.Empty)
			{
				uiContext.finishMissionInfoEntity.isMissionCompletedUI = true;
			}
		}
	}
}
