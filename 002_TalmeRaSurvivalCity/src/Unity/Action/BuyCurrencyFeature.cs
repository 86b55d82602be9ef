/*
 * Bundles the systems that react to buy-currency actions, run in the order they are added. A
 * buy-currency action stores its value as the unique BuyCurrencyInfo. A confirm or cancel flags
 * that info for destruction, and a cancel also flags the purchase, upgrade and repair infos. A
 * confirm also opens the shop menu on its treasure category.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Action;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
public class BuyCurrencyFeature : Feature
{
    public BuyCurrencyFeature(ActionContext actionContext, UIContext uiContext)
    {
        Add(new CreateBuyCurrencyInfoForBuyCurrencyActionSystem(actionContext, uiContext));
        Add(new FlagBuyCurrencyInfoWithDestroyOnConfirmOrCancelBuyCurrencyActionSystem(actionContext, uiContext));
        Add(new FlagDontCancelPurchaseBuildingOnWindowOpenInfoWithDestroyOnCancelBuyCurrencyActionSystem(actionContext, uiContext));
        Add(new FlagUpgradeBuildingInfoWithDestroyOnCancelBuyCurrencyActionSystem(actionContext, uiContext));
        Add(new FlagRepairBuildingInfoWithDestroyOnCancelBuyCurrencyActionSystem(actionContext, uiContext));
        Add(new CreateShopMenuGoldActionOnConfirmBuyCurrencyActionSystem(actionContext));
    }
}
}
