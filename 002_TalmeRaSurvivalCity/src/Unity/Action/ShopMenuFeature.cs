namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Order matters. The selection is cleared before the new item is flagged, so only one item
    /// ends up selected. The follow-ups to closing the shop run after the window is flagged.
    /// </summary>
    public class ShopMenuFeature : Feature
    {
        public ShopMenuFeature(
            ActionContext actionContext,
            UIContext uiContext,
            CommandContext commandContext,
            CoreContext coreContext)
        {
            Add(new OpenShopMenuActionSystem(actionContext, uiContext));
            Add(new CloseShopMenuActionSystem(actionContext, uiContext));
            Add(new RemoveSelectedFromShopMenuCategoryItemOnSelectActionSystem(actionContext, uiContext));
            Add(new OnSelectActionFlagShopMenuCategoryItemToIsSelectedSystem(actionContext, uiContext));
            Add(new CreateUpgradeBuildingUIForExistingUpgradeBuildingInfoOnShopMenuCloseActionSystem(actionContext, uiContext));
            Add(new CreateAssignSurvivorUIForExistingRepairBuildingInfoOnShopMenuCloseActionSystem(actionContext, uiContext));
            Add(new CreateSelectCommandForExistingBuildingPrototypeOnshopMenuCloseActionSystem(actionContext, commandContext, coreContext));
            Add(new BuyDailyOfferActionSystem(actionContext, uiContext, commandContext));
        }
    }
}
