using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Keeps the scheduled local notifications by id; the device has no notification centre to
    /// hand them to, so none is ever shown.
    /// </summary>
    public class LocalNotificationService : ILocalNotificationService
    {
        private readonly Dictionary<int, LocalNotification> scheduled = new Dictionary<int, LocalNotification>();

        public void Register()
        {
        }

        public void Clear(int id)
        {
            scheduled.Remove(id);
        }

        public void ClearAll()
        {
            scheduled.Clear();
        }

        /// <summary>
        /// A notification with the id of an earlier one replaces it.
        /// </summary>
        public void Schedule(LocalNotification notification)
        {
            scheduled[notification.id] = notification;
        }
    }
}
