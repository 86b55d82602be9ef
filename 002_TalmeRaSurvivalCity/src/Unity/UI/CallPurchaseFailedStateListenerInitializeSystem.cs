/*
 * Sends a newly added purchase-failed listener the failure reason if its target purchase has
 * already failed. Initialize subscribes Execute to the listener group's add event and TearDown
 * unsubscribes it. Execute resolves the target through the id kept in the listener component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchaseFailedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchaseFailedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchaseFailedStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var targetEntity = uIContext.GetEntityWithId(listener.purchaseFailedStateListener.targetEntityId);

            // A missing target, or a target without a failure, produces no call at all rather than
            // a removed notice.
            if (targetEntity != null && targetEntity.hasPurchaseFailed) {
                listener.purchaseFailedStateListener.listener.PurchaseFailedChanged(
                    targetEntity.purchaseFailed.reason
                );
            }
        }
    }
}
