/*
 * Forwards each change of a purchase's pending flag to the listeners registered for that
 * purchase's id. The reactive base watches the target context, and listeners come from the
 * listener context's index on target id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchasePendingStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyPurchasePendingStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.PurchasePending.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // The listener lookup needs e.id.value, so entities without an id are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Iterating a copy keeps the loop valid if callbacks change the listeners for this
                // id.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithPurchasePendingStateListener(
                    e.id.value
                ));
                foreach (var listener in listeners) {
                    if (listener.hasPurchasePendingStateListener) {
                        // The current flag is passed, so setting it sends true and removing it
                        // sends false.
                        listener.purchasePendingStateListener.listener.IsPurchasePendingChanged(
                            e.isPurchasePending
                        );
                    }
                }
            }
        }
    }
}
