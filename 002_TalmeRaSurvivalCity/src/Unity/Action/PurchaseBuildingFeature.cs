/*
 * Assembles the building purchase flow. Menu closers and the placement command react to the
 * purchase action, followed by cancel handling, confirm-window handling and the instant and
 * non-instant confirm paths.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class PurchaseBuildingFeature : Feature
  {
    public PurchaseBuildingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService
      , IGameBoardTransformService gameBoardTransformService, IGridSpaceProvider gridSpaceProvider)
    {
      // Both menu closers share the purchase trigger and are added before the placement command,
      // so the menus are flagged in the same pass.
      Add(new FlagBuildMenuUIWithDestroySystem(actionContext, uiContext));
      Add(new FlagShopMenuDefensesUIWithDestroySystem(actionContext, uiContext));
      Add(new CreateStartBuildingPurchaseCommandOnPurchaseBuildingActionSystem(actionContext, coreContext, commandContext, metaContext, gameBoardTransformService, gridSpaceProvider));
      Add(new CreateCancelBuildingPurchaseCommandSystem(actionContext, uiContext, commandContext));
      Add(new AddDontCancelPurchaseBuildingOnWindowOpenInfoForConfirmPurchaseBuildingActionSystem(actionContext, uiContext));
      // Both sub-features are always added, and their systems' filters choose which path handles a
      // confirm; for example, the non-instant try-purchase system skips instant buildings.
      Add(new InstantBuildingPurchaseFeature(actionContext, uiContext, commandContext, coreContext, currenciesAndResourcesService));
      Add(new NonInstantBuildingPurchaseFeature(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
    }
  }
}
