using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Path cost of a building cell in the cost field: a base cost plus one step per buildingHealthPerCostIncrease of health.
    /// </summary>
    [Serializable]
    public class CostFieldCostBalanceValues
    {
        public int buildingBaseCost;
        public int buildingHealthPerCostIncrease;
    }
}
