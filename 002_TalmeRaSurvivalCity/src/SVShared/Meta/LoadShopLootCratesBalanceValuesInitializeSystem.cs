/*
 * Creates one meta context entity per shop loot crate entry during initialization and stores the
 * entry's key with its balance data, so crate settings can be found by querying the context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadShopLootCratesBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private IShopLootCratesBalanceValuesProvider shopLootCratesBalanceValuesProvider;

        public LoadShopLootCratesBalanceValuesInitializeSystem(MetaContext metaContext, IShopLootCratesBalanceValuesProvider shopLootCratesBalanceValuesProvider)
        {
            this.context = metaContext;
            this.shopLootCratesBalanceValuesProvider = shopLootCratesBalanceValuesProvider;
        }

        public void Initialize()
        {
            var loadedShopLootCrates = shopLootCratesBalanceValuesProvider.ShopLootCratesBalanceValues.shopLootCrates;
            foreach (var shopLootCrateData in loadedShopLootCrates)
            {
                var entity = context.CreateEntity();
                // Key and value are stored as given, and an empty crate collection creates no
                // entities.
                entity.AddShopLootCrateBalanceValue(shopLootCrateData.Key, shopLootCrateData.Value);
            }
        }
    }
}
