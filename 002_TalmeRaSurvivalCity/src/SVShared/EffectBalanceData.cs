using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one effect's values.
    /// </summary>
    [Serializable]
    public class EffectBalanceData : VersionedData
    {
        public EffectBalanceValues balanceValues;
    }
}
