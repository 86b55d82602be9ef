using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one building template's values.
    /// </summary>
    [Serializable]
    public class BuildingBalanceData : VersionedData
    {
        public BuildingBalanceValues balanceValues;
    }
}
