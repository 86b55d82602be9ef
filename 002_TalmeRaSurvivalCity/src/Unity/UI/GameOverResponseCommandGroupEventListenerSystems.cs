/*
 * Puts together the Notify system for newly added GameOverResponseCommand listeners and the system
 * forwarding later group additions and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GameOverResponseCommandGroupEventListenerSystems : Systems
    {
        public GameOverResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyGameOverResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new GameOverResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
