/*
 * Entitas feature wrapping the shop loader. It must initialize after building balance entities
 * exist in the context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopBalanceValuesFeature : Feature
    {
        public ShopBalanceValuesFeature(MetaContext metaContext, IShopBalanceValuesProvider shopBalanceValuesProvider)
        {
            Add(new LoadShopBalanceValuesInitializeSystem(metaContext, shopBalanceValuesProvider));
        }
    }
}
