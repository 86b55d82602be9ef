/*
 * Wraps the next-wave system so that next-wave commands advance delayed wave spawns.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class NextWaveFeature : Feature
	{
		public NextWaveFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new NextWaveSystem(commandContext, coreContext));
		}
	}
}
