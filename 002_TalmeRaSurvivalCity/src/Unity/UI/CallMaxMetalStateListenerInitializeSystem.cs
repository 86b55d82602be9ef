/*
 * Hands each newly added max-metal listener the current MaxMetal amount of its target core entity
 * once, and NotifyMaxMetalStateListenerOnChangeSystem reports later changes. The group
 * subscription is made in Initialize and undone in TearDown, so the two must run in that order.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxMetalStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxMetalStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxMetalStateListener);
            // Listener entities that are already present before this line get no initial amount.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxMetalStateListener.targetEntityId);
            // Nothing is sent when the target id is unknown or the core entity lacks MaxMetal.
            if (coreEntity != null && coreEntity.hasMaxMetal) {
                listener.maxMetalStateListener.listener.MaxMetalChanged(coreEntity.maxMetal.amount);
            }
        }
    }
}
