/*
 * Registers the purchase-building UI systems. One turns new building prototypes into purchase info
 * entities, and the other emits a cancel action when a window opens during a purchase; the service
 * goes only to the first.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PurchaseBuildingUIFeature : Feature
    {
        public PurchaseBuildingUIFeature(UIContext uiContext, ActionContext actionContext, CoreContext coreContext,
            MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new AddPurchaseBuildingInfosForBuildingPrototypeAddedSystem(coreContext, uiContext, metaContext, currenciesAndResourcesService));
            Add(new CreateCancelPurchaseBuildingActionOnWindowOpenSystem(uiContext, actionContext));
        }
    }
}
