/*
 * Builds one composite from NotifyLevelUpSurvivorResponseCommandGroupEventListenerSystem and
 * LevelUpSurvivorResponseCommandGroupEventListenerSystem, giving each the UI and command contexts
 * in its own argument order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LevelUpSurvivorResponseCommandGroupEventListenerSystems : Systems
    {
        public LevelUpSurvivorResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyLevelUpSurvivorResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new LevelUpSurvivorResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
