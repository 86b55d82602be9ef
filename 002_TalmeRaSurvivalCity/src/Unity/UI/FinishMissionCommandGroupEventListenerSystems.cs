/*
 * Registers the Notify system that catches new FinishMissionCommand listeners up, followed by the
 * system forwarding later group changes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishMissionCommandGroupEventListenerSystems : Systems
    {
        public FinishMissionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyFinishMissionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new FinishMissionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
