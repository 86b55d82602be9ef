/*
 * Bundles the finish-building-repair listener systems. The catch-up notifier is added first, then
 * the system forwarding later command additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishBuildingRepairCommandGroupEventListenerSystems : Systems
    {
        public FinishBuildingRepairCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFinishBuildingRepairCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FinishBuildingRepairCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
