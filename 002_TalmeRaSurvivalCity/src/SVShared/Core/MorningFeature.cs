/*
 * Runs the morning cleanup, destroying the game-over flag and then the win flag.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class MorningFeature : Feature
	{
		public MorningFeature(CoreContext coreContext)
		{
			// Cleanup
			Add(new FlagDestroyGameOverOnMorningSystem(coreContext));
			Add(new FlagDestroyWinOnMorningSystem(coreContext));
		}
	}
}
