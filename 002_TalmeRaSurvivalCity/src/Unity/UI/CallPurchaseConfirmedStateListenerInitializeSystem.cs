/*
 * Tells a newly added purchase-confirmed listener that its target purchase is already confirmed.
 * Initialize subscribes Execute to the listener group's add event and TearDown unsubscribes it.
 * Execute finds the target by the id stored in the listener component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchaseConfirmedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchaseConfirmedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchaseConfirmedStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The lookup uses the target id stored on the listener and searches the target
            // context, not the listener's own context.
            var targetEntity = uIContext.GetEntityWithId(listener.purchaseConfirmedStateListener.targetEntityId);

            // Only the true state is reported here: if the target is missing or not confirmed,
            // nothing is called.
            if (targetEntity != null && targetEntity.isPurchaseConfirmed) {
                listener.purchaseConfirmedStateListener.listener.IsPurchaseConfirmedChanged(
                    true
                );
            }
        }
    }
}
