/*
 * Assembles the mission lifecycle in order: start, cancel, finish, removal of completed missions,
 * and stationing survivors after a mission. Stationing comes last, so its collector has already
 * gathered the try-station commands that cancel creates earlier in the same pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class MissionFeature : Feature
	{
		public MissionFeature(CommandContext commandContext,
			CoreContext coreContext,
			MetaContext metaContext,
			IMissionService missionService,
			ISurvivorSpotService survivorSpotService,
			ISurvivorLimitService survivorLimitService)
		{
			Add(new StartMissionFeature(commandContext, coreContext, metaContext, missionService));
			Add(new CancelMissionFeature(commandContext, coreContext));
			Add(new FinishMissionFeature(commandContext, coreContext, metaContext, missionService));
			Add(new RemoveCompletedMissionFeature(commandContext, coreContext));
			Add(new StationSurvivorAfterMissionFeature(commandContext, coreContext, survivorSpotService, survivorLimitService));
		}
	}
}
