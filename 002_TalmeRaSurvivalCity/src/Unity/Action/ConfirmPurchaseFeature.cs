/*
 * Registers the confirm-purchase systems, and their order matters because an Entitas feature
 * executes its systems in the order they were added. The first system creates the shared
 * confirm-purchase info entity from a purchase action, so the per-item systems after it can attach
 * their details in the same pass. The destroy flag is raised before the purchase systems run, and
 * those systems still read the info entity's components afterwards.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class ConfirmPurchaseFeature : Feature
    {
        public ConfirmPurchaseFeature(ActionContext actionContext, UIContext uiContext, MetaContext metaContext)
        {
            Add(new CreateConfirmPurchaseUIInfoOnPurchaseItemActionSystem(actionContext, uiContext));
            Add(new FlagConfirmPurchaseUIInfoWithDestroyOnCancelOrConfirmPurchaseItemActionSystem(actionContext, uiContext));
            Add(new CreateConfirmPurchaseDailyOfferInfosOnPurchaseItemActionSystem(actionContext, uiContext));
            Add(new PurchaseDailyOfferOnConfirmPurchaseItemActionSystem(actionContext, uiContext));
            Add(new CreateConfirmPurchaseLootCaseInfosOnPurchaseItemActionSystem(actionContext, uiContext));
            Add(new PurchaseLootCaseOnConfirmPurchaseItemActionSystem(actionContext, uiContext));
            Add(new CreateConfirmPurchaseMercenaryInfosOnPurchaseItemActionSystem(actionContext, uiContext));
            Add(new PurchaseMercenaryOnConfirmPurchaseItemActionSystem(actionContext, uiContext));
            Add(new CreateConfirmPurchaseGoldPackageInfosOnPurchaseItemActionSystem(actionContext, uiContext, metaContext));
            Add(new PurchaseGoldPackageOnConfirmPurchaseItemActionSystem(actionContext, uiContext));
        }
    }
}
