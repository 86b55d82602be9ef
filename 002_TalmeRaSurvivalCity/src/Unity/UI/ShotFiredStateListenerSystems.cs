/*
 * Pairs the reactive shot-fired notifier with the system that sends the current shot-fired state
 * to each listener as it is created.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ShotFiredStateListenerSystems : Systems
    {
        public ShotFiredStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyShotFiredStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallShotFiredStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
