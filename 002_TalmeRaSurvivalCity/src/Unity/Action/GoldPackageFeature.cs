/*
 * Wraps the buy-gold-package system in a feature, passing through the UI and meta contexts and the
 * currencies service used for affordability checks.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class GoldPackageFeature : Feature
    {
        public GoldPackageFeature(ActionContext actionContext, UIContext uiContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new BuyGoldPackageActionSystem(actionContext, uiContext, metaContext, currenciesAndResourcesService));
        }
    }
}
