namespace TalmeRa.SurvivalCity.SVShared
{
    public enum LocalNotificationDurationAnchorType
    {
        /// <summary>
        /// Start has value 0, so it is the default.
        /// </summary>
        Start, //start time is used as basis for the expiration (for type none this is the same as "end")
        End //end time is used as basis for the expiration
    }
}
