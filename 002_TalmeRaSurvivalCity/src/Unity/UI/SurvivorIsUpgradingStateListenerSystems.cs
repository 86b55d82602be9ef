/*
 * Groups the upgrading-state change notifier with the system that seeds new listeners; Entitas
 * runs them in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorIsUpgradingStateListenerSystems : Systems
    {
        public SurvivorIsUpgradingStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorIsUpgradingStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorIsUpgradingStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
