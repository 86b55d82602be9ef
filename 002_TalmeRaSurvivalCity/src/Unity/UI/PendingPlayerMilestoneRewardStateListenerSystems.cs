/*
 * Groups the pending milestone reward notify system with the system that sends the current reward
 * to listeners when they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PendingPlayerMilestoneRewardStateListenerSystems : Systems
    {
        public PendingPlayerMilestoneRewardStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPendingPlayerMilestoneRewardStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPendingPlayerMilestoneRewardStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
