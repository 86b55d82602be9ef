/*
 * Sends a newly added max-health listener the current MaxHealth value of the core entity it
 * targets, so it starts in sync, and NotifyMaxHealthStateListenerOnChangeSystem covers later
 * changes. Initialize subscribes to the listener group and TearDown unsubscribes, so TearDown has
 * to follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxHealthStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxHealthStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxHealthStateListener);
            // Only additions after this subscription trigger Execute, so existing listeners get no
            // initial value.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxHealthStateListener.targetEntityId);
            // The call is skipped when the id finds no core entity or that entity has no
            // MaxHealth.
            if (coreEntity != null && coreEntity.hasMaxHealth) {
                listener.maxHealthStateListener.listener.MaxHealthChanged(coreEntity.maxHealth.value);
            }
        }
    }
}
