using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One daily offer slot as its JSON file holds it.
    /// </summary>
    [Serializable]
    public class DailyOfferBalanceData
    {
        public DailyOfferBalanceValues balanceValues;
    }
}
