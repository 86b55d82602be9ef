using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Adds the catch-up system before the event-forwarding system for join-map responses.
    /// </summary>
    public class JoinMapResponseCommandGroupEventListenerSystems : Systems
    {
        public JoinMapResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyJoinMapResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new JoinMapResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
