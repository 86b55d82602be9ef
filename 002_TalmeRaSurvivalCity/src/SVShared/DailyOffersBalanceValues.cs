using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The daily offer slots by index (0, 1 and 2).
    /// </summary>
    [Serializable]
    public class DailyOffersBalanceValues
    {
        public Dictionary<int, DailyOfferBalanceValues> slotBalanceValues;
    }
}
