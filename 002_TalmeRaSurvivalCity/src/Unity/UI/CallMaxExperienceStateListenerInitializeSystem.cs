/*
 * Sends a newly added max-experience listener the current MaxExperience value of the core entity
 * it targets, so it does not wait for the next change, which
 * NotifyMaxExperienceStateListenerOnChangeSystem reports. TearDown removes the handler that
 * Initialize attached, so Initialize must come first.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxExperienceStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxExperienceStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxExperienceStateListener);
            // The handler sees only entities that join the group after this line, so earlier
            // listeners get no initial value.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxExperienceStateListener.targetEntityId);
            // If the target id is unknown or the entity lacks MaxExperience, the listener is not
            // called.
            if (coreEntity != null && coreEntity.hasMaxExperience) {
                listener.maxExperienceStateListener.listener.MaxExperienceChanged(coreEntity.maxExperience.value);
            }
        }
    }
}
