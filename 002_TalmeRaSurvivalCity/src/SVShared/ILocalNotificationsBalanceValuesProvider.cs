/*
 * Read-only access to the balance values for local notifications.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ILocalNotificationsBalanceValuesProvider
    {
        LocalNotificationsBalanceValues LocalNotificationsBalanceValues { get; }
    }
}
