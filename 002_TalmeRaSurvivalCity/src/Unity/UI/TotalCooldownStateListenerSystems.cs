/*
 * Bundles the cooldown change notifier and the initial-value caller, so adding this one group
 * wires up both paths.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TotalCooldownStateListenerSystems : Systems
    {
        public TotalCooldownStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTotalCooldownStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTotalCooldownStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
