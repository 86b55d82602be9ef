using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One local notification: its localized title and body, what schedules it, when it fires and when it is cleared.
    /// </summary>
    [Serializable]
    public class LocalNotificationBalanceValues
    {
        public LocalizedTextBalanceValues title;
        public LocalizedTextBalanceValues body;
        public LocalNotificationTriggerBalanceValues trigger;
        public LocalNotificationDurationBalanceValues duration;
        public LocalNotificationClearType clear;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A localization id; the text shown is its translation.
    /// </summary>
    [Serializable]
    public class LocalizedTextBalanceValues
    {
        public string text;
    }

    /// <summary>
    /// What schedules a notification.
    /// </summary>
    [Serializable]
    public class LocalNotificationTriggerBalanceValues
    {
        public LocalNotificationTriggerType type;
    }

    /// <summary>
    /// When a notification fires: offset is in seconds, counted from the anchor of the time the
    /// type names (or from the trigger alone for OnlyOffset).
    /// </summary>
    [Serializable]
    public class LocalNotificationDurationBalanceValues
    {
        public LocalNotificationDurationType type;
        public LocalNotificationDurationAnchorType anchor;
        public long offset;
    }
}
