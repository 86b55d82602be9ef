/*
 * Converts the provider's ordered list of loot crate levels into meta context entities during
 * initialization, one per level, each tagged with its position in the list.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadShopLootCratesLevelsBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private IShopLootCratesLevelsBalanceValuesProvider shopLootCratesLevelsBalanceValuesProvider;

        public LoadShopLootCratesLevelsBalanceValuesInitializeSystem(MetaContext metaContext, IShopLootCratesLevelsBalanceValuesProvider shopLootCratesLevelsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.shopLootCratesLevelsBalanceValuesProvider = shopLootCratesLevelsBalanceValuesProvider;
        }

        public void Initialize()
        {
            var shopLootCratesLevels = shopLootCratesLevelsBalanceValuesProvider.ShopLootCratesLevelsBalanceValues.levels;
            // The position counter starts at zero. With three levels the entities get indices 0, 1
            // and 2, so index order follows the order in which the provider enumerates the levels.
            var index = 0;
            foreach (var shopLootCratesLevel in shopLootCratesLevels)
            {
                var entity = context.CreateEntity();
                entity.AddShopLootCratesLevelBalanceValue(index, shopLootCratesLevel);
                index++;
            }
        }
    }
}
