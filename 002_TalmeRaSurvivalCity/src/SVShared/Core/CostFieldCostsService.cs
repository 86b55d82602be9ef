/*
 * Turns an entity into a movement cost for each cell of the cost field.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class CostFieldCostsService : ICostFieldCostsService
	{
		private CostFieldCostBalanceValues balanceValues;

		public CostFieldCostsService(CostFieldCostBalanceValues balanceValues)
		{
			this.balanceValues = balanceValues;
		}

		public int GetCostsForEntity(CoreEntity entity)
		{
			if (entity.hasMaxHealth && entity.hasAimTargetableByUnits)
			{
				// For example, base 10, max health 500 and 100 per step give 10 + 5 = 15; every
				// other entity costs a flat 10000.
				return balanceValues.buildingBaseCost + Convert.ToInt32(entity.maxHealth.value / balanceValues.buildingHealthPerCostIncrease);
			}
			return 10000;
		}
	}
}
