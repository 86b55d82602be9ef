/*
 * Hands each UI listener entering the DefeatUniqueStateListener group the current defeat data, so
 * a listener created after a defeat already exists still receives it. The defeat is read from the
 * context's single defeat entity. Initialize subscribes and stores the group; TearDown
 * unsubscribes and depends on Initialize having run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDefeatUniqueStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDefeatUniqueStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DefeatUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			var defeatEntity = coreContext.defeatEntity;
			// With no defeat entity present the new listener gets no call, not a removal notice.
			if(defeatEntity == null) return;

			listener.defeatUniqueStateListener.listener.DefeatChanged(defeatEntity.defeat.nightRestartCosts);
		}
    }
}
