/*
 * Reports each purchase failure, or its clearing, to the listeners registered for that purchase's
 * id. The reactive base watches the target context. For each collected entity, listeners are
 * copied from the listener context's index into one reused list and then called.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseFailedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        /// <summary>
        /// This list is shared across all Execute calls and refilled for each entity, which is why
        /// every branch clears it first.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPurchaseFailedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.PurchaseFailed.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Entities without an id cannot be matched to listeners, so they are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Whether the component is present when this runs decides the call: present sends
                // the reason, and absent sends PurchaseFailedRemoved.
                if (e.hasPurchaseFailed) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseFailedStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        // Skips listeners whose component an earlier callback in this loop
                        // removed.
                        if (listener.hasPurchaseFailedStateListener) {
                            listener.purchaseFailedStateListener.listener.PurchaseFailedChanged(
                                e.purchaseFailed.reason
                            );
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseFailedStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        if (listener.hasPurchaseFailedStateListener) {
                            listener.purchaseFailedStateListener.listener.PurchaseFailedRemoved();
                        }
                    }
                }
            }
        }
    }
}
