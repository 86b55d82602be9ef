/*
 * Pairs the replay system for instant purchase commands, run for each newly registered listener,
 * with the system forwarding every later addition and removal.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystems : Systems
    {
        public ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
