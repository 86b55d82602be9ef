/*
 * Builds the notification pipeline in run order: index setup, real-time computation on date or
 * game-time changes, the already-exists check, and finally scheduling.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ScheduleNotificationsFeature : Feature
	{
		public ScheduleNotificationsFeature(CoreContext coreContext, UIContext uiContext, IUtcTimeService utcTimeService, ILocalNotificationService localNotificationService)
		{
			// Scheduling waits until an index exists, so this is added first.
			Add(new CreateLocalNotificationIndexOnAppStartSystem(uiContext));
			Add(new ReplaceNotificationRealTimeOnDateChangedSystem(coreContext, uiContext, utcTimeService));
			Add(new ReplaceNotificationRealTimeOnNotificationGameTimeChangedSystem(uiContext, coreContext, utcTimeService));
			Add(new ClearNotificationIfAlreadyExistSystem(uiContext, localNotificationService));
			Add(new ScheduleNotificationOnChangeSystem(uiContext, localNotificationService));
		}
	}
}
