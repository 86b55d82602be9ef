/*
 * Gives each newly added max-ammo listener the current MaxAmmo amount of its target core entity,
 * and NotifyMaxAmmoStateListenerOnChangeSystem reports changes after that. Initialize subscribes
 * and TearDown removes the subscription, which needs Initialize to have run first.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallMaxAmmoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallMaxAmmoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MaxAmmoStateListener);
            // Listeners that are already in the group when this runs receive no initial amount.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var coreEntity = coreContext.GetEntityWithId(listener.maxAmmoStateListener.targetEntityId);
            // An unknown target id or a target without MaxAmmo produces no call.
            if (coreEntity != null && coreEntity.hasMaxAmmo) {
                listener.maxAmmoStateListener.listener.MaxAmmoChanged(coreEntity.maxAmmo.amount);
            }
        }
    }
}
