/*
 * Forwards each change of a purchase's requested flag to the listeners registered for that
 * purchase's id. The reactive base watches the target context, and listeners are read from the
 * listener context's index on target id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseRequestedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyPurchaseRequestedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.PurchaseRequested.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Without an id there is no key for finding listeners, so such entities are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // A copy is iterated so callbacks that add or remove listeners for this id do not
                // disturb the loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithPurchaseRequestedStateListener(
                    e.id.value
                ));
                foreach (var listener in listeners) {
                    if (listener.hasPurchaseRequestedStateListener) {
                        // The flag's current value is sent, so removal reaches listeners as false.
                        listener.purchaseRequestedStateListener.listener.IsPurchaseRequestedChanged(
                            e.isPurchaseRequested
                        );
                    }
                }
            }
        }
    }
}
