namespace TalmeRa.SurvivalCity.SVShared
{
    public enum LocalNotificationClearType
    {
        /// <summary>
        /// Never has value 0, so it is the default.
        /// </summary>
        Never, //notifications are never cleared (default)
        AppStart //notifications are cleared every time the app starts
    }
}
