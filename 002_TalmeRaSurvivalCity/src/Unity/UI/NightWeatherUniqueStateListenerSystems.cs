/*
 * Bundles the night weather change notifier with the system that tells newly added listeners
 * whether night weather is active, running them in the order added.
 */
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NightWeatherUniqueStateListenerSystems : Entitas.Systems
    {
        public NightWeatherUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyNightWeatherUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallNightWeatherUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
