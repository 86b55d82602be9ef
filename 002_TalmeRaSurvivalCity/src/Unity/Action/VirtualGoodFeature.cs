/*
 * Groups the purchase-related action systems. A restore request becomes a short-lived message.
 * Starting an in-app purchase attaches the chosen product to an existing UI purchase entity and
 * flags it as requested.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class VirtualGoodFeature : Feature {
        public VirtualGoodFeature(ActionContext actionContext, UIContext uiContext, MetaContext metaContext) {
            Add(new RestorePurchasesSystem(actionContext, uiContext));
            Add(new CreatePurchaseEntityOnStartInAppPurchaseActionSystem(actionContext, uiContext, metaContext));
        }
    }

    /// <summary>
    /// Links an in-app purchase request to its product. The product entity comes from the meta
    /// context, keyed by the action's product id, and the purchase entity comes from the UI
    /// context, keyed by the action's purchase entity id.
    /// </summary>
    public class CreatePurchaseEntityOnStartInAppPurchaseActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;
        private readonly MetaContext metaContext;

        public CreatePurchaseEntityOnStartInAppPurchaseActionSystem(
            ActionContext actionContext,
            UIContext uiContext,
            MetaContext metaContext
        ) : base(actionContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.StartInAppPurchaseAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.hasStartInAppPurchaseAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var entity in entities) {
                // Both lookups are used directly, so the product and the purchase entity must both
                // exist.
                var iapProduct = metaContext.GetEntityWithInAppPurchaseProduct(entity.startInAppPurchaseAction.productId);
                var purchase = uiContext.GetEntityWithId(entity.startInAppPurchaseAction.purchaseEntityId);
                // The purchase records the product entity's id component value. Add is used rather
                // than Replace, so the purchase entity must not already carry a purchase
                // component.
                purchase.AddPurchase(iapProduct.id.value);
                purchase.isPurchaseRequested = true;
            }
        }
    }
}
