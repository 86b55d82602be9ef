/*
 * Creates the UI entity for one shop loot crate. Costs and rarity are copied from the crate's
 * balance values in the meta context, along with the number of picks, which is the count of its
 * reward loot table ids. The order and the dependency on another UI entity come from the caller.
 * The crate's balance entity must exist for the given template id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ShopLootCaseFactory : IShopLootCaseFactory
    {
        public ShopLootCaseFactory()
        {
        }

        public UIEntity Create(UIContext uiContext, MetaContext metaContext, TemplateId templateId, UIEntityId dependency, int order)
        {
            MetaEntity shopLootCrate = metaContext.GetEntityWithShopLootCrateBalanceValue(templateId);
            ShopLootCrateBalanceValues shopLootCrateBalanceValues = shopLootCrate.shopLootCrateBalanceValue.shopLootCrateBalanceValues;

            UIEntity entity = uiContext.CreateEntity();
            entity.AddShopLootCase(templateId);
            entity.AddShopLootCaseCosts(shopLootCrateBalanceValues.costs);
            // One pick per reward loot table id. A crate with three table ids shows three picks.
            entity.AddShopLootCasePicks(shopLootCrateBalanceValues.rewardLootTableIds.Length);
            entity.AddShopLootCaseRarity(shopLootCrateBalanceValues.rarity);
            entity.AddShopLootCaseOrder(order);
            entity.AddDependency(dependency);
            return entity;
        }
    }
}
