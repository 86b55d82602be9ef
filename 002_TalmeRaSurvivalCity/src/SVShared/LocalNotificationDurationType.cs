namespace TalmeRa.SurvivalCity.SVShared
{
    public enum LocalNotificationDurationType
    {
        OnlyOffset, //only the offset is used as time to
        /// <summary>
        /// Each time-based type needs the matching trigger type.
        /// </summary>
        MissionTime, //existing mission time is used (needs triggerType MissionStart)
        ConstructionTime, //existing construction time is used (needs triggerType ConstructionStart)
        UpgradeBuildingTime, //existing upgrade building time is used (needs triggerType UpgradeBuildingStart)
        DayTime //time of the day is used
    }
}
