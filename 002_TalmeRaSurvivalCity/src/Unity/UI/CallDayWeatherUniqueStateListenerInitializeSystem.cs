/*
 * Pushes the current day-weather flag to each UI listener as it enters the
 * DayWeatherUniqueStateListener group, so a listener created during day weather is told at once
 * rather than on the next change. Initialize subscribes and stores the group; TearDown
 * unsubscribes and needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallDayWeatherUniqueStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        private CoreContext coreContext;
        private IContext<global::UIEntity> uiContext2;
        private IGroup<global::UIEntity> listenerGroup;

        public CallDayWeatherUniqueStateListenerInitializeSystem(IContext<global::UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.DayWeatherUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component) {
			// Only a true state is ever pushed here; when the flag is off the new listener gets no
			// call.
			if (!coreContext.isDayWeather) return;
			listener.dayWeatherUniqueStateListener.listener.IsDayWeatherChanged(true);
		}
    }
}
