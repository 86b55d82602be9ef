/*
 * Groups the cleanup systems in the order they must run. Stored notifications are cleared at
 * start-up. The four destroy systems flag notification UI entities whose game trigger has ended.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ClearNotificationsFeature : Feature
    {
        public ClearNotificationsFeature(CoreContext coreContext, UIContext uiContext, ILocalNotificationService localNotificationService)
        {
            Add(new ClearAllNotificationsOnAppStartSystem(localNotificationService));
            Add(new DestroyNotificationOnConstructionRemovedSystem(coreContext, uiContext));
            Add(new DestroyNotificationOnUpgradeBuildingRemovedSystem(coreContext, uiContext));
            Add(new DestroyNotificationOnActiveMissionRemovedSystem(coreContext, uiContext));
            Add(new DestroyNotificationOnDayRemovedSystem(coreContext, uiContext));
            // Added last so it sees the destroy flags the four systems above set in the same
            // execute pass.
            Add(new ClearNotificationOnDestroySystem(uiContext, localNotificationService));
        }
    }
}
