/*
 * Groups purchase-response handling, which credits currency and starts memberships, with restoring
 * purchases on request.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class VirtualGoodPurchaseFeature : Feature
    {
        public VirtualGoodPurchaseFeature(UIContext uiContext, CommandContext commandContext, INativeIAPHandler nativeIAPHandler, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new VirtualGoodResponseInitializeSystem(commandContext, currenciesAndResourcesService));
            Add(new RestorePurchasesSystem(uiContext, nativeIAPHandler));
        }
    }
}
