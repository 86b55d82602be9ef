/*
 * Forwards each change of a purchase's initializing flag to the listeners registered for that
 * purchase's id. The reactive base watches the target context, and listeners are read from the
 * listener context's index on target id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseInitializingStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyPurchaseInitializingStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.PurchaseInitializing.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Listeners are keyed by e.id.value, so entities without an id never reach Execute.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // A copy is iterated so that callbacks can add or remove listeners for this id
                // without breaking the loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithPurchaseInitializingStateListener(
                    e.id.value
                ));
                foreach (var listener in listeners) {
                    if (listener.hasPurchaseInitializingStateListener) {
                        // The flag's value at execution time is sent, so a removed flag reaches
                        // listeners as false.
                        listener.purchaseInitializingStateListener.listener.IsPurchaseInitializingChanged(
                            e.isPurchaseInitializing
                        );
                    }
                }
            }
        }
    }
}
