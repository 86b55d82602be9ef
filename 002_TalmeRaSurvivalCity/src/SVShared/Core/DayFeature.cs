/*
 * Runs time updates first, then evening detection, then morning cleanup, in order of addition.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DayFeature : Feature
	{
		public DayFeature(CoreContext coreContext, IUtcTimeService utcTimeService)
		{
			Add(new TimeFeature(coreContext, utcTimeService));
			Add(new EveningFeature(coreContext));
			Add(new MorningFeature(coreContext));
		}
	}
}
