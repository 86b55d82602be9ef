/*
 * Groups the two AmmoPerNight listener systems: one reports later additions and removals on core
 * entities by id, and the other sends the current value to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AmmoPerNightStateListenerSystems : Systems
    {
        public AmmoPerNightStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAmmoPerNightStateListenerOnChangeSystem(coreContext, uiContext2));

            Add(new CallAmmoPerNightStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
