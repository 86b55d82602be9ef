/*
 * Runs the store purchase in two steps: it asks the handler for the purchase, then sends a
 * buy-goods message once the purchase is initialized.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using SVShared;

    public class InAppPurchaseFeature : Feature {
        public InAppPurchaseFeature(UIContext uiContext, MetaContext metaContext, IIAPHandler iAPHandler) {
            Add(new InitializePurchaseOnPurchaseRequestedSystem(uiContext, metaContext, iAPHandler));
            Add(new BuyVirtualGoodOnPurchaseInitializedSystem(uiContext, metaContext));
        }
    }
}
