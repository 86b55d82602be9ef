/*
 * Tells a UI listener that night weather is active when the listener entity joins the
 * NightWeatherUniqueStateListener group, reading a flag on the core context rather than a target
 * entity. Initialize attaches Execute to that group's add event; TearDown detaches it and needs
 * Initialize to have run.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallNightWeatherUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallNightWeatherUniqueStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.NightWeatherUniqueStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // If the flag is off, nothing is sent.
            if (!this.coreContext.isNightWeather)return;
                    listener.nightWeatherUniqueStateListener.listener.IsNightWeatherChanged (true);
        }
    }
}
