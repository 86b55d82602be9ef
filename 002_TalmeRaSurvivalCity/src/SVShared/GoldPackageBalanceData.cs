using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one gold package's values.
    /// </summary>
    [Serializable]
    public class GoldPackageBalanceData : VersionedData
    {
        public GoldPackageBalanceValues balanceValues;
    }
}
