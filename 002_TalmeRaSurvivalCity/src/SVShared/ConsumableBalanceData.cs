using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one consumable's values.
    /// </summary>
    [Serializable]
    public class ConsumableBalanceData : VersionedData
    {
        public ConsumableBalanceValues balanceValues;
    }
}
