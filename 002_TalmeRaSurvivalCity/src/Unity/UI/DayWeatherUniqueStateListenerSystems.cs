/*
 * Bundles the day-weather listener systems: the reactive system that pushes flag changes and the
 * one that catches up newly created listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DayWeatherUniqueStateListenerSystems : Systems
    {
        public DayWeatherUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDayWeatherUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDayWeatherUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
