/*
 * Wraps the gold-package purchase system as a feature and passes the UI context, meta context and
 * currency service through.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyGoldPackageFeature : Feature
    {
        public BuyGoldPackageFeature(UIContext uiContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new BuyGoldPackageSystem(uiContext, metaContext, currenciesAndResourcesService));
        }
    }
}
