using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one local notification's values, as its JSON file holds them.
    /// </summary>
    [Serializable]
    public class LocalNotificationBalanceData : VersionedData
    {
        public LocalNotificationBalanceValues balanceValues;
    }
}
