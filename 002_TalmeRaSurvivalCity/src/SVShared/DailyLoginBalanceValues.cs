using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The daily login rewards in the order they are handed out, one per day.
    /// </summary>
    [Serializable]
    public class DailyLoginBalanceValues
    {
        public DailyLoginReward[] rewards;
    }
}
