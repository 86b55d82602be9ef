/*
 * Entitas feature wrapping the loot crate levels loader. Initializing it adds one indexed entity
 * per level to the meta context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopLootCratesLevelsBalanceValuesFeature : Feature
    {
        public ShopLootCratesLevelsBalanceValuesFeature(MetaContext metaContext,
            IShopLootCratesLevelsBalanceValuesProvider shopLootCratesLevelsBalanceValuesProvider)
        {
            Add(new LoadShopLootCratesLevelsBalanceValuesInitializeSystem(metaContext,
                shopLootCratesLevelsBalanceValuesProvider));
        }
    }
}
