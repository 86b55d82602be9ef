using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Open, close and buy systems for the loot-crate section. Within a frame, open runs before
    /// close.
    /// </summary>
    public class ShopLootCasesFeature : Feature
    {
        public ShopLootCasesFeature(
			ActionContext actionContext,
            UIContext uiContext,
			CommandContext commandContext,
			MetaContext metaContext,
			ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new OpenShopLootCasesSystem(actionContext, uiContext));
            Add(new CloseShopLootCasesSystem(actionContext, uiContext));
			Add(new BuyShopLootCaseActionSystem(actionContext, commandContext, metaContext, currenciesAndResourcesService));
        }
    }
}
