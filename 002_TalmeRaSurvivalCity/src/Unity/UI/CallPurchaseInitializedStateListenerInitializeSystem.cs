/*
 * Replays an already initialized purchase to a listener at the moment its listener component is
 * added. Initialize ties Execute to the listener group's add event and TearDown unties it. Execute
 * looks up the target by the id on the listener and, if the target carries the initialized
 * component, forwards its transaction id, receipt, ISO currency code and localized price.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchaseInitializedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchaseInitializedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchaseInitializedStateListener);
            // Entities that already hold the listener component before this subscription are not
            // replayed.
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var targetEntity = uIContext.GetEntityWithId(listener.purchaseInitializedStateListener.targetEntityId);

            // A missing target, or one not yet initialized, leads to no call.
            if (targetEntity != null && targetEntity.hasPurchaseInitialized) {
                listener.purchaseInitializedStateListener.listener.PurchaseInitializedChanged(
                    targetEntity.purchaseInitialized.transactionId,
                    targetEntity.purchaseInitialized.receipt,
                    targetEntity.purchaseInitialized.isoCurrencyCode,
                    targetEntity.purchaseInitialized.localizedPrice
                );
            }
        }
    }
}
