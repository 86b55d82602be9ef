/*
 * Pushes the current remaining upgrade time to each UI listener when it is attached. Initialize
 * subscribes to the UI group of remaining-upgrade-time listeners. Each entity that newly joins
 * that group is matched by its stored target id to a core entity, and that entity's value is sent
 * once. TearDown relies on Initialize having run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallRemainingUpgradeTimeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRemainingUpgradeTimeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RemainingUpgradeTimeStateListener);
            // Only entities added after this subscription reach Execute; listeners already in the
            // group when Initialize runs get no initial call.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.remainingUpgradeTimeStateListener.targetEntityId);
            // With no target, or a target without the component, the listener hears nothing until
            // a later change is reported.
            if (target != null && target.hasRemainingUpgradeTime) {
                listener.remainingUpgradeTimeStateListener.listener
                    .RemainingUpgradeTimeChanged(target.remainingUpgradeTime.value);
            }
        }

    }

}
