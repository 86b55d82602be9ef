/*
 * Sends each newly added max-stone listener the current MaxStone amount of its target core entity
 * once, so it starts in sync. Initialize subscribes to the listener group and TearDown
 * unsubscribes, so TearDown must run after Initialize, and this system sends nothing after that
 * first value.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxStoneStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxStoneStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxStoneStateListener);
            // Only entities that join the group after this subscription are handled, so existing
            // listeners get no initial amount.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxStoneStateListener.targetEntityId);
            // Nothing is sent if the id matches no core entity or the entity lacks MaxStone.
            if (coreEntity != null && coreEntity.hasMaxStone) {
                listener.maxStoneStateListener.listener.MaxStoneChanged(coreEntity.maxStone.amount);
            }
        }
    }
}
