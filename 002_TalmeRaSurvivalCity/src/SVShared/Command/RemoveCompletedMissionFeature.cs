/*
 * Wraps the system that flags completed missions for destruction when a remove command arrives.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class RemoveCompletedMissionFeature : Feature
	{
		public RemoveCompletedMissionFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new FlagMissionWithDestroyOnRemoveCompletedMissionCommandSystem(commandContext, coreContext));
		}
	}
}
