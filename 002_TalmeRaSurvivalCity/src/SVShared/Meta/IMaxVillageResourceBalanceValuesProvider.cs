/*
 * Supplies the maximum village resource balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IMaxVillageResourceBalanceValuesProvider
{
	MaxVillageResourcesBalanceValues MaxVillageResourcesBalanceValues
	{
		get;
	}
}

}
