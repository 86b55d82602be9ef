/*
 * Wraps the single initialize system that gives existing shop entities their currency shop
 * positions.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class CurrencyShopBalanceValuesFeature : Feature
    {
        public CurrencyShopBalanceValuesFeature(MetaContext metaContext, ICurrencyShopBalanceValuesProvider currencyShopBalanceValuesProvider)
        {
            Add(new LoadCurrencyShopBalanceValuesInitializeSystem(metaContext, currencyShopBalanceValuesProvider));
        }
    }
}
