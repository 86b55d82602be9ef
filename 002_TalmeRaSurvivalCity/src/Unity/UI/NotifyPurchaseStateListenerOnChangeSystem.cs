/*
 * Reports each new, replaced or removed purchase to the listeners registered for that purchase's
 * id. The reactive base watches the target context, and listeners are copied from the listener
 * context's index into one reused list before being called.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        /// <summary>
        /// This list is shared by every Execute call and refilled for each entity, which is why it
        /// is cleared first.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPurchaseStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.Purchase.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Entities without an id cannot be matched to listeners, so they are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Presence at execution time decides the call: present sends the product entity
                // id, and absent sends PurchaseRemoved.
                if (e.hasPurchase) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        // Skips listeners whose component an earlier callback removed.
                        if (listener.hasPurchaseStateListener) {
                            listener.purchaseStateListener.listener.PurchaseChanged(
                                e.purchase.productEntityId
                            );
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        if (listener.hasPurchaseStateListener) {
                            listener.purchaseStateListener.listener.PurchaseRemoved();
                        }
                    }
                }
            }
        }
    }
}
