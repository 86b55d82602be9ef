/*
 * Replays the current switch-accounts state to every listener entity as it is added to the
 * switch-accounts listener group. The handler reads the unique switch-accounts entity from the UI
 * context and forwards its display name, level, social system id and switch action in one call.
 * Hooking happens in Initialize and unhooking in TearDown, which also clears the group field, so
 * TearDown must follow Initialize.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSocialConnectSwitchAccountsUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallSocialConnectSwitchAccountsUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SocialConnectSwitchAccountsUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var uniqueEntity = uIContext.socialConnectSwitchAccountsUIEntity;
            // With no switch-accounts entity present, the listener is left uninformed rather than
            // sent empty values.
            if (uniqueEntity == null) {
                return;
            } 
            listener.socialConnectSwitchAccountsUIUniqueStateListener.listener.SocialConnectSwitchAccountsUIChanged(uniqueEntity.socialConnectSwitchAccountsUI.displayName,uniqueEntity.socialConnectSwitchAccountsUI.level,uniqueEntity.socialConnectSwitchAccountsUI.socialSystemId,uniqueEntity.socialConnectSwitchAccountsUI.socialSwitchAction);
        }
    }
}
