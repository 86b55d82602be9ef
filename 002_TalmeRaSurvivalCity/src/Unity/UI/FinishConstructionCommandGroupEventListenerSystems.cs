/*
 * Bundles the finish-construction listener systems. The catch-up notifier is added before the
 * system forwarding later command additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishConstructionCommandGroupEventListenerSystems : Systems
    {
        public FinishConstructionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFinishConstructionCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FinishConstructionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
