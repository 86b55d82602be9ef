using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every local notification, keyed by the id inside its JSON file.
    /// </summary>
    [Serializable]
    public class LocalNotificationsBalanceValues
    {
        public Dictionary<TemplateId, LocalNotificationBalanceData> notifications;
    }
}
