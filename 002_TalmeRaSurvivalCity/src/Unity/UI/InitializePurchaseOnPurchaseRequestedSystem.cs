/*
 * Starts a store purchase for each UI entity that has purchase data and the requested flag but no
 * initialization data yet. It looks up the product in the meta context and passes the product's
 * store id to the purchase handler. The entity itself is left unchanged here, so the next step
 * waits for initialization data to be added to it.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class InitializePurchaseOnPurchaseRequestedSystem : ReactiveSystem<UIEntity> {
        private MetaContext metaContext;
        private IIAPHandler iAPHandler;

        public InitializePurchaseOnPurchaseRequestedSystem(UIContext uiContext, MetaContext metaContext,
            IIAPHandler iAPHandler) : base(uiContext) {
            this.metaContext = metaContext;
            this.iAPHandler = iAPHandler;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher
                .AllOf(UIMatcher.PurchaseRequested, UIMatcher.Purchase)
                .NoneOf(UIMatcher.PurchaseInitialized));
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasPurchase && entity.isPurchaseRequested && !entity.hasPurchaseInitialized;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var product = metaContext.GetEntityWithId(entity.purchase.productEntityId);

                iAPHandler.Purchase(product.inAppPurchaseProduct.id);
            }
        }
    }
}
