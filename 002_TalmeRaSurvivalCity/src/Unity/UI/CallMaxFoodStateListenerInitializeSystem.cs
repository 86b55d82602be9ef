/*
 * Sends each newly added max-food listener the current MaxFood amount of its target core entity,
 * and NotifyMaxFoodStateListenerOnChangeSystem handles changes after that. The handler attached in
 * Initialize is detached in TearDown, which relies on Initialize having run.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxFoodStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxFoodStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxFoodStateListener);
            // Entities already holding the listener component at this point get no initial amount.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxFoodStateListener.targetEntityId);
            // A missing core entity or missing MaxFood means no call.
            if (coreEntity != null && coreEntity.hasMaxFood) {
                listener.maxFoodStateListener.listener.MaxFoodChanged(coreEntity.maxFood.amount);
            }
        }
    }
}
