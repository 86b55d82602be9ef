/*
 * Assembles the local notification pipeline from three sub-features. Entitas runs them in the
 * order they are added, within each phase. Cleanup comes first, so stored notifications are
 * cleared before app-start notifications are created in initialize. It also means destroy flags
 * are handled before creation. Scheduling is added last, after both.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LocalNotificationsFeature : Feature
    {
        public LocalNotificationsFeature(
            CoreContext coreContext, 
            UIContext uiContext, 
            MetaContext metaContext, 
            ILocalNotificationService localNotificationService,
            ILocalNotificationsFactory localNotificationsFactory,
            ILocalizationService localizationService,
            IUtcTimeService utcTimeService)
        {
            // Must precede the creation feature. Otherwise the clear-all step at initialize would
            // also remove the app-start notifications created in that same phase.
            Add(new ClearNotificationsFeature(coreContext, uiContext, localNotificationService));
            Add(new CreateNotificationsFeature(coreContext, uiContext, metaContext, localNotificationsFactory, localizationService, utcTimeService));

            // Added after creation, so in each execute pass it runs once new notification entities
            // exist.
            Add(new ScheduleNotificationsFeature(
                coreContext, 
                uiContext, 
                utcTimeService,
                localNotificationService));
        }
    }
}
