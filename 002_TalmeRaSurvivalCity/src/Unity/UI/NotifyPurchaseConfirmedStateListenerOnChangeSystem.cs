/*
 * Forwards each change of a purchase's confirmed flag to the listeners registered for that
 * purchase's id. The reactive base watches the target context, and listeners come from the
 * listener context's index on target id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyPurchaseConfirmedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyPurchaseConfirmedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.PurchaseConfirmed.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Listeners are looked up by e.id.value, so entities without an id are dropped before
            // Execute.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Iterating over a copy keeps the enumeration valid if a callback adds or removes
                // listeners for this id.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithPurchaseConfirmedStateListener(
                    e.id.value
                ));
                foreach (var listener in listeners) {
                    if (listener.hasPurchaseConfirmedStateListener) {
                        // The current flag is passed, so removing the flag reaches listeners as
                        // false.
                        listener.purchaseConfirmedStateListener.listener.IsPurchaseConfirmedChanged(
                            e.isPurchaseConfirmed
                        );
                    }
                }
            }
        }
    }
}
