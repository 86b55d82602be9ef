/*
 * Groups the system that handles confirming an instant building purchase, passing along the
 * contexts and the currency and resource service.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class InstantBuildingPurchaseFeature : Feature
  {
    public InstantBuildingPurchaseFeature(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
    {
      Add(new CreateBuyInstantBuildingCommandOnConformPurchaseBuildingActionSystem(actionContext, uiContext, commandContext, coreContext, currenciesAndResourcesService));
    }
  }
}
