/*
 * Groups the move-delay change notifier with the system that seeds new listeners, registering both
 * in one step.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TotalMoveDelayStateListenerSystems : Systems
    {
        public TotalMoveDelayStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTotalMoveDelayStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTotalMoveDelayStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
