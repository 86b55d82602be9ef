/*
 * Orders mission start: the active mission and its success chance are created before the assigned
 * survivors are marked as on the mission.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class StartMissionFeature : Feature
	{
		public StartMissionFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMissionService missionService)
		{
			Add(new StartMissionOnStartMissionCommandSystem(commandContext, coreContext, metaContext, missionService));
			Add(new MarkSurvivorAsOnMissionOnStartMissionCommandSystem(commandContext, coreContext));
		}
	}
}
