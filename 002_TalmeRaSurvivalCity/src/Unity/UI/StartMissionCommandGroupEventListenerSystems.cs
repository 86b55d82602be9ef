/*
 * Bundles the start-mission notify and event-listener systems, adding the notify system first so
 * Systems runs it first in each phase.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StartMissionCommandGroupEventListenerSystems : Systems
    {
        public StartMissionCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyStartMissionCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new StartMissionCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
