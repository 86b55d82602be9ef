/*
 * Bundles the replay system, which brings a newly registered listener up to date with existing
 * purchase commands, with the system that forwards later additions and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmBuildingPurchaseCommandGroupEventListenerSystems : Systems
    {
        public ConfirmBuildingPurchaseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyConfirmBuildingPurchaseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new ConfirmBuildingPurchaseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
