using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Bundles the LevelUpSurvivor listener replay system with the live add/remove relay so one
    /// composite initializes, executes and tears them down together.
    /// </summary>
    public class LevelUpSurvivorCommandGroupEventListenerSystems : Systems
    {
        public LevelUpSurvivorCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyLevelUpSurvivorCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new LevelUpSurvivorCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
