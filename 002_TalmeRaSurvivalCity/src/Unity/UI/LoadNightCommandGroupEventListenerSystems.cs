/*
 * Groups the LoadNight UI systems: one replays existing commands to new listeners and one forwards
 * later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadNightCommandGroupEventListenerSystems : Systems
    {
        public LoadNightCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            // The two constructors take the contexts in opposite order.
            Add(new NotifyLoadNightCommandGroupEventListenerSystem(uiContext,commandContext));
            Add(new LoadNightCommandGroupEventListenerSystem(commandContext,uiContext));
        }
    }
}
