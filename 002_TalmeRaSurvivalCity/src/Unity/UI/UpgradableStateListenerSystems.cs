/*
 * Puts the upgradable flag change notifier and the initial-flag caller into one group so both are
 * registered together.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpgradableStateListenerSystems : Systems
    {
        public UpgradableStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyUpgradableStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallUpgradableStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
