namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The device has no notification centre to hand local notifications to, so they are dropped
    /// and none is ever shown.
    /// </summary>
    public class LocalNotificationService : ILocalNotificationService
    {
        public void Register()
        {
        }

        public void Clear(int id)
        {
        }

        public void ClearAll()
        {
        }

        public void Schedule(LocalNotification notification)
        {
        }
    }
}
