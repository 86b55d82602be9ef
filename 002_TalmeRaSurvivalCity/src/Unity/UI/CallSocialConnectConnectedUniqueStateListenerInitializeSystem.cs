/*
 * On each entity that joins the social-connect-connected listener group, calls its listener with
 * true if the connected flag is currently set on the UI context. Subscription happens in
 * Initialize and is undone in TearDown. The matching notify system handles flag changes after
 * that, including the false case this system never sends.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSocialConnectConnectedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallSocialConnectConnectedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SocialConnectConnectedUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            if (!uIContext.isSocialConnectConnected) {
                return;
            } 
            listener.socialConnectConnectedUniqueStateListener.listener.IsSocialConnectConnectedChanged(true);
        }
    }
}
