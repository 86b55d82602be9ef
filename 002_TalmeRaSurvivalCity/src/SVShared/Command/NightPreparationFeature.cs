/*
 * Wraps the system that applies night-availability commands to survivors.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class NightPreparationFeature : Feature
	{
		public NightPreparationFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new SetAvailabilityOfSurvivorForNightSystem(commandContext, coreContext));
		}
	}
}
