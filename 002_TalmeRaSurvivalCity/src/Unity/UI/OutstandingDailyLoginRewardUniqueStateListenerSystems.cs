/*
 * Bundles the notify system, which reports later flag changes, with the call system, which reports
 * the current state to listeners as they are added. Both run only if a parent drives this group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class OutstandingDailyLoginRewardUniqueStateListenerSystems : Systems
    {
        public OutstandingDailyLoginRewardUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyOutstandingDailyLoginRewardUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallOutstandingDailyLoginRewardUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
