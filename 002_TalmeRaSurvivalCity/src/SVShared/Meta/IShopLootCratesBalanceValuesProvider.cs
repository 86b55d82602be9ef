/*
 * Supplies the shop loot crate balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IShopLootCratesBalanceValuesProvider
{
	ShopLootCratesBalanceValues ShopLootCratesBalanceValues
	{
		get;
	}
}

}
