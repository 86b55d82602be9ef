/*
 * Sends a newly added light-area listener the current shape of its target core entity once, so it
 * starts in sync, and NotifyLightAreaStateListenerOnChangeSystem reports later changes. Initialize
 * subscribes to the listener group and TearDown unsubscribes, so TearDown must run after
 * Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallLightAreaStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallLightAreaStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.LightAreaStateListener);
            // Only listener entities added after this subscription are handled, so ones already in
            // the group get no initial call.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.lightAreaStateListener.targetEntityId);
            // No call is made when the id matches no core entity or the entity lacks LightArea.
            if (coreEntity != null && coreEntity.hasLightArea) {
                listener.lightAreaStateListener.listener.LightAreaChanged(coreEntity.lightArea.shape);
            }
        }
    }
}
