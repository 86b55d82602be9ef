/*
 * Tells a newly added purchase-initializing listener that its target purchase is already
 * initializing. Initialize subscribes Execute to the listener group's add event and TearDown
 * unsubscribes it. Execute resolves the target by the id held in the listener component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallPurchaseInitializingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallPurchaseInitializingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.PurchaseInitializingStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var targetEntity = uIContext.GetEntityWithId(listener.purchaseInitializingStateListener.targetEntityId);

            // Only true is ever passed here; a missing or non-initializing target leaves the
            // listener uncalled, so false reaches it only through the change notifier.
            if (targetEntity != null && targetEntity.isPurchaseInitializing) {
                listener.purchaseInitializingStateListener.listener.IsPurchaseInitializingChanged(
                    true
                );
            }
        }
    }
}
