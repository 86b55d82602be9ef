/*
 * Wraps the system that advances game time from UTC seconds.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class TimeFeature : Feature
	{
		public TimeFeature(CoreContext coreContext, IUtcTimeService utcTimeService)
		{
			Add(new UpdateTimeSystem(coreContext, utcTimeService));
		}
	}
}
