using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every gold package of the currency shop, keyed by its id.
    /// </summary>
    [Serializable]
    public class GoldPackagesBalanceValues
    {
        public Dictionary<TemplateId, GoldPackageBalanceData> goldPackages;
    }
}
