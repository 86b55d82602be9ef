/*
 * Groups the two FinishInstantBuildingCommand listener systems: the Notify one replays existing
 * commands to new listeners, the other forwards later group changes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FinishInstantBuildingCommandGroupEventListenerSystems : Systems
    {
        public FinishInstantBuildingCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
        {
            Add(new NotifyFinishInstantBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new FinishInstantBuildingCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
