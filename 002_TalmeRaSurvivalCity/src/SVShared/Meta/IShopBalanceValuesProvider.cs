/*
 * Supplies the shop balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IShopBalanceValuesProvider
{
	ShopBalanceValues ShopBalanceValues
	{
		get;
	}
}

}
