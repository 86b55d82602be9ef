using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one mercenary: the survivor it is (by asset path) and its values.
    /// </summary>
    [Serializable]
    public class MercenaryBalanceData : VersionedData
    {
        public PrefabProperty mercenary;
        public MercenaryBalanceValues balanceValues;
    }
}
