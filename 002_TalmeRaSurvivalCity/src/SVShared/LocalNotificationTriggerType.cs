namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// All possible triggers to schedule a local notification.
    /// </summary>
    public enum LocalNotificationTriggerType
    {
        /// <summary>
        /// The comments on the duration types rely on these trigger names.
        /// </summary>
        MissionStart, //on mission start
        ConstructionStart, //on construction start
        UpgradeBuildingStart, //on upgrade building start
        AppStart, //on every app start
        DayStart //on every start of the early or late day
    }
}
