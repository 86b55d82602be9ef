/*
 * Turns an initialized store purchase into a buy-goods message. For each UI entity holding both
 * the purchase and its initialization data, it marks the purchase pending and looks up the product
 * in the meta context. It then creates a message entity carrying the product's template id,
 * virtual good id and store product id, along with the raw receipt, the transaction id, and the
 * signature and JSON read from the receipt.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class BuyVirtualGoodOnPurchaseInitializedSystem : ReactiveSystem<UIEntity> {
        private readonly MetaContext metaContext;
        private readonly UIContext uiContext;

        public BuyVirtualGoodOnPurchaseInitializedSystem(UIContext uiContext, MetaContext metaContext) :
            base(uiContext) {
            this.metaContext = metaContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.Purchase,
                UIMatcher.PurchaseInitialized
                ));
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasPurchase && entity.hasPurchaseInitialized;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var product = metaContext.GetEntityWithId(entity.purchase.productEntityId);

                entity.isPurchasePending = true;

                var buyGoodsEntity = uiContext.CreateEntity();

                // The receipt is parsed twice: the outer JSON holds a Payload string, and that
                // string is itself JSON holding the signature and purchase data.
                var receiptString =
                    Json.Deserialize<GooglePlayReceiptString>(entity.purchaseInitialized.receipt);
                var receiptPayload = Json.Deserialize<GooglePlayReceiptPayload>(receiptString.Payload);
                buyGoodsEntity.AddBuyGoodsMessage(
                    product.inAppPurchaseProductShopData.templateId.value,
                    product.inAppPurchaseProductShopData.virtualGoodId,
                    product.inAppPurchaseProduct.id,
                    entity.purchaseInitialized.receipt,
                    entity.purchaseInitialized.transactionId,
                    receiptPayload.signature,
                    receiptPayload.json);
                
                // The message entity is flagged for destruction in the same step, so it lives only
                // until that flag is processed.
                buyGoodsEntity.isDestroy = true;
            }
        }
    }
}
