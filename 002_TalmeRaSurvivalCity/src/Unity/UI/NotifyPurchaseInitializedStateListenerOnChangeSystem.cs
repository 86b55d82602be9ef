/*
 * Sends each initialization of a purchase, or its removal, to the listeners registered under that
 * purchase's id. The reactive base watches the target context, and listeners come from the
 * listener context's index keyed by target id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseInitializedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        /// <summary>
        /// One list is reused for every entity and every Execute call, so each branch clears it
        /// before refilling.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPurchaseInitializedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // Adding, replacing or removing the initialized component all cause the entity to be
            // collected.
            return context.CreateCollector(UIMatcher.PurchaseInitialized.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // An entity without an id has no key for finding listeners, so it is dropped here.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The component's presence at execution time picks the branch; for example, an
                // entity collected when the component was added but stripped before this runs gets
                // the removed call.
                if (e.hasPurchaseInitialized) {
                    listeners.Clear();
                    // Copying into the list keeps the loop valid if a callback changes the
                    // listeners indexed for this id.
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseInitializedStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        if (listener.hasPurchaseInitializedStateListener) {
                            listener.purchaseInitializedStateListener.listener.PurchaseInitializedChanged(
                                e.purchaseInitialized.transactionId, 
                                e.purchaseInitialized.receipt, 
                                e.purchaseInitialized.isoCurrencyCode, 
                                e.purchaseInitialized.localizedPrice
                            );
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPurchaseInitializedStateListener(
                        e.id.value
                    ));
                    foreach (var listener in listeners) {
                        if (listener.hasPurchaseInitializedStateListener) {
                            // Listeners that were removed by an earlier callback in this loop are
                            // skipped by the check above.
                            listener.purchaseInitializedStateListener.listener.PurchaseInitializedRemoved();
                        }
                    }
                }
            }
        }
    }
}
