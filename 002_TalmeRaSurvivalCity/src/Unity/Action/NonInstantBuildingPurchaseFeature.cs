/*
 * Groups the systems for confirming a non-instant building purchase, where survivors are assigned.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class NonInstantBuildingPurchaseFeature : Feature
  {
    public NonInstantBuildingPurchaseFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
    {
      // Systems in a feature execute in the order they are added here.
      Add(new AddAssignSurvivorInfosOnConfirmPurchaseBuildingActionSystem(actionContext, uiContext));
      Add(new TryPurchaseBuildingOnConfirmSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
    }
  }
}
