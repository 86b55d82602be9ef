using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Combines the KillGoalResponse listener replay system with the live add/remove relay so that
    /// both run under one composite.
    /// </summary>
    public class KillGoalResponseCommandGroupEventListenerSystems : Systems
    {
        public KillGoalResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyKillGoalResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new KillGoalResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
