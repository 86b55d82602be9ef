/*
 * Gives each newly added skip-time listener the current target game time as soon as it joins the
 * listener group, so it does not wait for the next change. The add event only fires for entities
 * added after subscribing, so Initialize must run before listeners are created. TearDown removes
 * the hook and drops the group.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSkipTimeActionUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallSkipTimeActionUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SkipTimeActionUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var uniqueEntity = uIContext.skipTimeActionEntity;
            // When no skip-time entity exists there is nothing to report, and the listener gets no
            // call at all, not even a removal call.
            if (uniqueEntity == null) {
                return;
            } 
            listener.skipTimeActionUniqueStateListener.listener.SkipTimeActionChanged(uniqueEntity.skipTimeAction.targetGameTime);
        }
    }
}
