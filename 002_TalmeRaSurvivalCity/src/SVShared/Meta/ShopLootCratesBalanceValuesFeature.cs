/*
 * Entitas feature wrapping the shop loot crates loader, so initializing it creates one meta
 * context entity per crate entry.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ShopLootCratesBalanceValuesFeature : Feature
    {
        public ShopLootCratesBalanceValuesFeature(MetaContext metaContext, 
            IShopLootCratesBalanceValuesProvider shopLootCratesBalanceValuesProvider)
        {
            Add(new LoadShopLootCratesBalanceValuesInitializeSystem(metaContext, 
                shopLootCratesBalanceValuesProvider));
        }
    }
}
