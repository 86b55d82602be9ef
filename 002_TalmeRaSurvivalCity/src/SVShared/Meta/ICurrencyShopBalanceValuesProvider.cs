/*
 * Supplies the currency shop values, typed as ShopBalanceValues like the other shops.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ICurrencyShopBalanceValuesProvider
{
	ShopBalanceValues CurrencyShopBalanceValues
	{
		get;
	}
}

}
