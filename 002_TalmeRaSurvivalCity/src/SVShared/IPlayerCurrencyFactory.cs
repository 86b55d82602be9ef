/*
 * Creates the core entity that holds the player's currencies, from a CurrencyConfig.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IPlayerCurrencyFactory
    {
        CoreEntity CreatePlayerCurrencies(CoreContext coreContext, CurrencyConfig currencyConfig);
    }
}
