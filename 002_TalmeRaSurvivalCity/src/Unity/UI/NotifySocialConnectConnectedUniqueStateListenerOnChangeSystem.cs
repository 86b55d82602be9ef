/*
 * Tells every social-connect-connected listener the flag's new value whenever it is set or
 * cleared. It bundles that notifier with the initializer that covers listeners added later. The
 * notifier reads the flag from the changed entity at run time, so each collected entity yields one
 * call per listener.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SocialConnectConnectedUniqueStateListenerSystems : Systems {
        public SocialConnectConnectedUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySocialConnectConnectedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSocialConnectConnectedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifySocialConnectConnectedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifySocialConnectConnectedUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SocialConnectConnected.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            // Every collected entity passes, because a cleared flag must also be reported and no
            // other component is needed.
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var listenerEntities = uiContext.GetGroup(UIMatcher.SocialConnectConnectedUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listenerEntities) {
                    if (listenerEntity.hasSocialConnectConnectedUniqueStateListener) {
                        // Unlike the initializer, which only ever sends true, this path sends
                        // false once the flag has been cleared.
                        listenerEntity.socialConnectConnectedUniqueStateListener.listener.IsSocialConnectConnectedChanged(e.isSocialConnectConnected);
                    }
                }
            }
        }
    }
}
