/*
 * Supplies the shop loot crate level balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IShopLootCratesLevelsBalanceValuesProvider
{
	ShopLootCratesLevelsBalanceValues ShopLootCratesLevelsBalanceValues
	{
		get;
	}
}

}
