/*
 * Sends a FinishedBundleSize state listener its target's current value when the listener enters
 * its group. Initialize hooks OnEntityAdded on the listener group, and TearDown unhooks it and
 * nulls the group field. Listener entities come from one context, and their targets are resolved
 * by id through the other.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallFinishedBundleSizeStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallFinishedBundleSizeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.FinishedBundleSizeStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// No call is made when the target id resolves to nothing or the target has no
        /// FinishedBundleSize. Later values arrive through the notify system.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity target = uIContext.GetEntityWithId(listener.finishedBundleSizeStateListener.targetEntityId);
            if (target != null && target.hasFinishedBundleSize) {
                listener.finishedBundleSizeStateListener.listener.FinishedBundleSizeChanged(target.finishedBundleSize.value);
            }
        }
    }
}
