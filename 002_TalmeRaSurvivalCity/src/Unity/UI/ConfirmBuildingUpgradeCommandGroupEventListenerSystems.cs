/*
 * Groups the system that replays current upgrade commands to each new listener with the one that
 * forwards later group changes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmBuildingUpgradeCommandGroupEventListenerSystems : Systems
    {
        public ConfirmBuildingUpgradeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyConfirmBuildingUpgradeCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new ConfirmBuildingUpgradeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
