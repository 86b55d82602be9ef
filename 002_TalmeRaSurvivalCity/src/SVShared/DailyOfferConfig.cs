/*
 * Serializable map from int key to int value, initialized empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class DailyOfferConfig
    {
        public Dictionary<int, int> lastSlotPurchases = new Dictionary<int, int>();
    }
}
