/*
 * Orders the finish-mission systems so the survivor experience gain is computed and stored on the
 * mission before the player and survivor systems read it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class FinishMissionFeature : Feature
	{
		public FinishMissionFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMissionService missionService)
		{
			Add(new CalculateExperienceForMissionOnFinishMissionCommandSystem(commandContext, coreContext, metaContext, missionService));
			Add(new AddExperienceToPlayerOnFinishMissionSystem(commandContext, coreContext));
			Add(new AddExperienceToSurvivorOnFinishMissionSystem(commandContext, coreContext));
		}
	}
}
