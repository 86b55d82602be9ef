/*
 * Bundles the finish-gather-resource listener systems. The catch-up notifier is added first, then
 * the system forwarding later command additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishGatherResourceCommandGroupEventListenerSystems : Systems
    {
        public FinishGatherResourceCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFinishGatherResourceCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FinishGatherResourceCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
