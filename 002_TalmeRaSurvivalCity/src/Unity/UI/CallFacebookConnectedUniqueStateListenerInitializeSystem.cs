/*
 * Tells each FacebookConnected unique listener, as it enters its group, that the flag is already
 * set. Initialize subscribes to the group event, and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallFacebookConnectedUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallFacebookConnectedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.FacebookConnectedUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Only the connected case is reported. A listener added while the flag is off receives no
        /// call, so a false value reaches it only through the notify system.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            if (!uIContext.isFacebookConnected) return;

            listener.facebookConnectedUniqueStateListener.listener.IsFacebookConnectedChanged(true);
        }
    }
}
