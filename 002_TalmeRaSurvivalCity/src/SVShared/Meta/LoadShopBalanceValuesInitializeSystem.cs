/*
 * Tags each building template entity named in the shop list with its position in that list. It
 * only looks entities up by template id and never creates them, so building balance entities must
 * already be in the meta context when this runs.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadShopBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IShopBalanceValuesProvider shopBalanceValuesProvider;

        public LoadShopBalanceValuesInitializeSystem(MetaContext metaContext, IShopBalanceValuesProvider shopBalanceValuesProvider)
        {
            this.context = metaContext;
            this.shopBalanceValuesProvider = shopBalanceValuesProvider;
        }

        public void Initialize()
        {
            // The counter rises for every shop item, so each building's shop index equals its
            // position in shopItems. Three items get 0, 1 and 2.
            var index = 0;
            var shopItems = shopBalanceValuesProvider.ShopBalanceValues.shopItems;
            foreach (var shopItem in shopItems)
            {
                var buildingTemplateEntity = context.GetEntityWithBuildingBalanceValues(shopItem.templateId);
                int shopIndex = index;
                buildingTemplateEntity.AddShopItem(shopIndex);
                index++;
            }
        }
    }
}
