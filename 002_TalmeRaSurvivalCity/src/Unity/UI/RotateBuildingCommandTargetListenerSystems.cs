/*
 * Pairs the rotate-command listener systems. The notify system is added first and replays queued
 * commands to a new listener. The second system forwards commands added or removed afterwards.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RotateBuildingCommandTargetListenerSystems : Systems
    {
        public RotateBuildingCommandTargetListenerSystems(UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
        {          
            Add(new NotifyRotateBuildingCommandTargetListenerSystem(uiContext, commandContext, coreContext));
            Add(new RotateBuildingCommandTargetListenerSystem(coreContext, commandContext, uiContext));  
        }
    }
}
