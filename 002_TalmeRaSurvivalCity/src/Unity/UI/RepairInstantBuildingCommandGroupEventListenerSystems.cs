/*
 * Combines the RepairInstantBuildingCommand replay system and the live forwarding system into one
 * feature added as a unit.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RepairInstantBuildingCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RepairInstantBuildingCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyRepairInstantBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RepairInstantBuildingCommandGroupEventListenerSystem(commandContext, uiContext));

        }
    }
}
