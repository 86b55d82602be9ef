/*
 * Tells each UI listener entering the DestroyStateListener group whether the core entity it
 * watches, found by the listener's target id, is already marked for destruction. It acts only on
 * listener arrival; later flag changes come from the Notify system. TearDown uses the group stored
 * by Initialize, so Initialize must run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDestroyStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDestroyStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DestroyStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			var target = coreContext.GetEntityWithId(listener.destroyStateListener.targetEntityId);
			// Only a true state is sent; a missing target or one not marked gets no call.
			if(target != null && target.isDestroy) {
				listener.destroyStateListener.listener.IsDestroyChanged(true);
			}
		}
    }
}
