/*
 * Groups purchase handling: gold packages bought from UI messages, and purchase responses,
 * restores and native in-app purchase handling through the virtual-good feature.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MessagesFeature : Feature
    {
        public MessagesFeature(
            UIContext uiContext, 
            CommandContext commandContext, 
            MetaContext metaContext, 
            ICurrenciesAndResourcesService currenciesAndResourcesService, 
            INativeIAPHandler nativeIAPHandler)
        {
            // Needs only the UI and meta contexts plus the currency service; the command context
            // and IAP handler go to the next feature.
            Add(new BuyGoldPackageFeature(uiContext, metaContext, currenciesAndResourcesService));
            Add(new VirtualGoodPurchaseFeature(uiContext, commandContext, nativeIAPHandler, currenciesAndResourcesService));
        }
    }
}
