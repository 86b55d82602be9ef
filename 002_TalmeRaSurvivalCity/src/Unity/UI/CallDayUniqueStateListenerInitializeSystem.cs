/*
 * Pushes the current day flag to each UI listener as it enters the DayUniqueStateListener group,
 * so a listener created while it is already day is told so at once instead of waiting for the next
 * change. Initialize must run before TearDown, since TearDown uses the group it stored.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDayUniqueStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDayUniqueStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DayUniqueStateListener);
            // OnEntityAdded fires once per listener entity joining the group.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			// Only a true state is pushed; while it is not day a new listener gets no call at all.
			if (!coreContext.isDay) return;
			listener.dayUniqueStateListener.listener.IsDayChanged(true);
		}
    }
}
