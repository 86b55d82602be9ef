/*
 * Forwards each change of the FacebookConnected flag to every unique listener in the second
 * context. The flag is read from the entity as it stands when the system runs.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFacebookConnectedUniqueStateListenerOnChangeSystem
        : Entitas.ReactiveSystem<UIEntity> {

        UIContext uiContext;

        public NotifyFacebookConnectedUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.FacebookConnected.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return true;
        }

        /// <summary>
        /// Unlike the initializer, this path also reports false: clearing the flag yields
        /// IsFacebookConnectedChanged(false) on each listener. Two collected entities mean each
        /// listener is called twice.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
                var uniqueListeners = uiContext.GetGroup(UIMatcher.FacebookConnectedUniqueStateListener).GetEntities();
                foreach(var listener in uniqueListeners) {
                    // A listener that lost its component during an earlier callback is skipped.
                    if(listener.hasFacebookConnectedUniqueStateListener) {
                        listener.facebookConnectedUniqueStateListener.listener.IsFacebookConnectedChanged(
                            entity.isFacebookConnected
                        );
                    }
                }
            }
        }
    }
}
