/*
 * Groups the day-preparation change notifier with the system that replays the flag to new
 * listeners, each receiving both contexts in its own order.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DayPreparationUIUniqueStateListenerSystems : Entitas.Systems
    {
        public DayPreparationUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDayPreparationUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDayPreparationUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
