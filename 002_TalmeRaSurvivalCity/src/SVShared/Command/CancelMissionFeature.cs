/*
 * Groups the cancel-mission systems. Restationing commands are queued first, because the queuing
 * step finds survivors through the on-mission mark that the second system then removes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class CancelMissionFeature : Feature
	{
		public CancelMissionFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new CreateTryStationSurvivorInFirstEmptySpotCommandOnCancelMissionCommandSystem(commandContext, coreContext));
			Add(new RemoveOnMissionFromEntityOnCancelMissionCommandSystem(commandContext, coreContext));
		}
	}
}
