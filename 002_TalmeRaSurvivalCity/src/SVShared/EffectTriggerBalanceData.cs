using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one effect trigger's values.
    /// </summary>
    [Serializable]
    public class EffectTriggerBalanceData : VersionedData
    {
        public EffectTriggerBalanceValues balanceValues;
    }
}
