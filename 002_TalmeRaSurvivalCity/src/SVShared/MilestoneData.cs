using System;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Versioned wrapper for one milestone's values.
    /// </summary>
    [Serializable]
    public class MilestoneData : VersionedData
    {
        public MilestoneBalanceValues balanceValues;
    }
}
