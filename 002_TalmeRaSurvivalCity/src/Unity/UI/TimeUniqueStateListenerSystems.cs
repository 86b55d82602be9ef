/*
 * Groups the time change notifier with the system that gives new listeners the current time, run
 * in the order added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TimeUniqueStateListenerSystems : Systems {

        public TimeUniqueStateListenerSystems(InputContext inputContext, UIContext uiContext2) {
            Add(new NotifyTimeUniqueStateListenerOnChangeSystem(inputContext, uiContext2));
            Add(new CallTimeUniqueStateListenerInitializeSystem(uiContext2, inputContext));
        }
    }
}
