/*
 * Supplies the decoration shop values through a ShopBalanceValues property, which has the same
 * name and type as the one in IShopBalanceValuesProvider.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IDecorationShopBalanceValuesProvider
{
	ShopBalanceValues ShopBalanceValues
	{
		get;
	}
}

}
