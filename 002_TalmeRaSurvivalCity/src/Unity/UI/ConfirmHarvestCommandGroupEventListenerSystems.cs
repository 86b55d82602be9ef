/*
 * Combines replay of existing harvest commands to newly registered listeners with forwarding of
 * later additions and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmHarvestCommandGroupEventListenerSystems : Systems
    {
        public ConfirmHarvestCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyConfirmHarvestCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new ConfirmHarvestCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
