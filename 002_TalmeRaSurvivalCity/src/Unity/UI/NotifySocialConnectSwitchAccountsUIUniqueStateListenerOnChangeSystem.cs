/*
 * Drives switch-accounts views from the switch-accounts component. When the component is added or
 * replaced, each listener receives its display name, level, social system id and switch action;
 * when it is removed, each receives a removal call. The bundle puts this notifier first and the
 * initializer second, and the initializer gives current values to listeners that join later.
 * Listener entities are read from the second context, while changes are collected from the first.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SocialConnectSwitchAccountsUIUniqueStateListenerSystems : Systems {
        public SocialConnectSwitchAccountsUIUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySocialConnectSwitchAccountsUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSocialConnectSwitchAccountsUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifySocialConnectSwitchAccountsUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifySocialConnectSwitchAccountsUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SocialConnectSwitchAccountsUI.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            // No filter is needed, because removal is reported through the else branch below.
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Presence is checked when the system runs, so an entity whose component was
                // removed and re-added before the run is treated as changed.
                if (e.hasSocialConnectSwitchAccountsUI) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SocialConnectSwitchAccountsUIUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasSocialConnectSwitchAccountsUIUniqueStateListener) {
                            // All four fields are read from the entity as it is now, so a
                            // replacement between the trigger and this call arrives with its
                            // newest values.
                            listenerEntity.socialConnectSwitchAccountsUIUniqueStateListener.listener.SocialConnectSwitchAccountsUIChanged(e.socialConnectSwitchAccountsUI.displayName,e.socialConnectSwitchAccountsUI.level,e.socialConnectSwitchAccountsUI.socialSystemId,e.socialConnectSwitchAccountsUI.socialSwitchAction);
                        }
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.SocialConnectSwitchAccountsUIUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasSocialConnectSwitchAccountsUIUniqueStateListener) {
                            // The removal call carries no fields, because the data is gone by the
                            // time the system runs.
                            listenerEntity.socialConnectSwitchAccountsUIUniqueStateListener.listener.SocialConnectSwitchAccountsUIRemoved();
                        }
                    }
                }
            }
        }
    }
}
