/*
 * Wraps the system that places survivors in the first empty spot when a try-station command
 * arrives, using the spot and limit services.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class StationSurvivorAfterMissionFeature : Feature
	{
		public StationSurvivorAfterMissionFeature(CommandContext commandContext,
			CoreContext coreContext,
			ISurvivorSpotService survivorSpotService,
			ISurvivorLimitService survivorLimitService)
		{
			Add(new TryStationSurvivorInFirstEmptySpotSystem(commandContext, coreContext, survivorSpotService, survivorLimitService));
		}
	}
}
