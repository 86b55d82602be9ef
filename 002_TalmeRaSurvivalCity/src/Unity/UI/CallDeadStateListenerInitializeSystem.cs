/*
 * Gives each UI listener entering the DeadStateListener group the dead state of the core entity it
 * watches, looked up by the target id the listener carries. It only acts on listener arrival;
 * later changes are pushed by the Notify system. Initialize must run before TearDown, which uses
 * the stored group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDeadStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDeadStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DeadStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			// A listener whose target id matches no core entity gets no call.
			var target = coreContext.GetEntityWithId(listener.deadStateListener.targetEntityId);
			// Only a true state is sent; a live target leaves the listener untouched.
			if(target != null && target.isDead) {
				listener.deadStateListener.listener.IsDeadChanged(true);
			}
		}
    }
}
