/*
 * Bundles the finish-building-upgrade listener systems. The catch-up notifier is added first, then
 * the system forwarding later command additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishBuildingUpgradeCommandGroupEventListenerSystems : Systems
    {
        public FinishBuildingUpgradeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFinishBuildingUpgradeCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FinishBuildingUpgradeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
