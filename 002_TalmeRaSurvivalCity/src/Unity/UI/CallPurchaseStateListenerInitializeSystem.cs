/*
 * Passes the product entity id of an existing purchase to a listener as soon as its listener
 * component is added. Initialize subscribes Execute to the listener group's add event and TearDown
 * unsubscribes it again.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchaseStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchaseStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchaseStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The target is resolved by the id held in the listener component and is searched for
            // in the target context.
            var targetEntity = uIContext.GetEntityWithId(listener.purchaseStateListener.targetEntityId);

            // Without a target, or without a purchase component on it, nothing is called.
            if (targetEntity != null && targetEntity.hasPurchase) {
                listener.purchaseStateListener.listener.PurchaseChanged(
                    targetEntity.purchase.productEntityId
                );
            }
        }
    }
}
