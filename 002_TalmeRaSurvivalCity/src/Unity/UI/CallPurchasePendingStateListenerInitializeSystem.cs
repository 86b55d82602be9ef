/*
 * Reports an already pending purchase to a listener when its listener component is added.
 * Initialize subscribes Execute to the listener group's add event and TearDown unsubscribes it.
 * Execute finds the target in the target context by the id stored on the listener.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchasePendingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchasePendingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchasePendingStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var targetEntity = uIContext.GetEntityWithId(listener.purchasePendingStateListener.targetEntityId);

            // An unset flag and an absent target look the same here: neither produces a call.
            if (targetEntity != null && targetEntity.isPurchasePending) {
                listener.purchasePendingStateListener.listener.IsPurchasePendingChanged(
                    true
                );
            }
        }
    }
}
