/*
 * Groups the LoseNight UI systems: one replays existing commands to new listeners and one forwards
 * later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoseNightCommandGroupEventListenerSystems : Systems
    {
        public LoseNightCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            // Note that the argument order differs: the Notify system takes (uiContext,
            // commandContext) and the listener system takes the reverse.
            Add(new NotifyLoseNightCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new LoseNightCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
}
