/*
 * Assembles the replay system that sends existing instant upgrade commands to newly registered
 * listeners, followed by ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystems : Systems
    {
        public ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
