/*
 * Asks the local notification service to clear all its notifications once, when the initialize
 * phase runs, so notifications left from an earlier run are gone before new ones are created.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ClearAllNotificationsOnAppStartSystem : IInitializeSystem
    {
        private readonly ILocalNotificationService localNotificationService;

        public ClearAllNotificationsOnAppStartSystem(ILocalNotificationService localNotificationService)
        {
            this.localNotificationService = localNotificationService;
        }

        public void Initialize()
        {
            localNotificationService.ClearAll();
        }
    }
}
