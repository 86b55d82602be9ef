using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Balance values of a building that turns into a ruin when destroyed: what repairing the ruin
    /// costs and takes, and what tearing the ruin down gives.
    /// </summary>
    [Serializable]
    public class Repairable : BuildingBalanceValuesPart
    {
        public Costs repairCosts;
        public int repairDurationSeconds;
        public Income destroyRepairableIncome;
    }
}
