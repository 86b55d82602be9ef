/*
 * Wraps the max-village-resources section, set only by the constructor. The class name is
 * singular, while the wrapped MaxVillageResourcesBalanceValues type is plural.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class MaxVillageResourceBalanceValuesProvider : IMaxVillageResourceBalanceValuesProvider
	{
		public MaxVillageResourceBalanceValuesProvider(MaxVillageResourcesBalanceValues maxVillageResourcesBalanceValues)
		{
			this.MaxVillageResourcesBalanceValues = maxVillageResourcesBalanceValues;
		}
		
		public MaxVillageResourcesBalanceValues MaxVillageResourcesBalanceValues { get; private set; }
	}
}
