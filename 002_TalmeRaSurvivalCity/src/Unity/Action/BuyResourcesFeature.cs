/*
 * Bundles the buy-resources systems in run order. A buy-resources action turns the pending
 * building costs into a currency quote stored as BuyResourcesInfo. Confirming or closing the gold
 * shop menu then opens the BuyResourcesUI, and a cancel or confirm flags that window for
 * destruction; a cancel also flags the info. The last three systems, one each for purchasing,
 * repairing and upgrading a building, also receive the core and command contexts and the currency
 * service.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Action;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
public class BuyResourcesFeature : Feature
{
	public BuyResourcesFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
    {
        Add(new CreateBuyResourcesInfoOnBuyResourcesActionSystem(actionContext, uiContext, currenciesAndResourcesService));
        Add(new CreateBuyResourcesUIOnConfirmShopMenuGoldOrCloseShopMenuAction(actionContext, uiContext));
        Add(new FlagBuyResourcesUIWithDestroySystem(actionContext, uiContext));
        Add(new FlagBuyResourcesInfoWithDestroySystem(actionContext, uiContext));
        Add(new TryBuyResourcesAndPurchaseBuildingOnConfirmBuyResourcesActionSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
        Add(new TryBuyResourcesAndRepairBuildingOnConfirmBuyResourcesActionSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
        Add(new TryBuyResourcesAndUpgradeBuildingOnConfirmBuyResourcesActionSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
    }
}
}
