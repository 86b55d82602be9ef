/*
 * Packs the RepairVillageCommand replay system and the live forwarder into one Entitas feature.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RepairVillageCommandGroupEventListenerSystems : Entitas.Systems
    {
        public RepairVillageCommandGroupEventListenerSystems(
            UIContext uiContext,
            CommandContext commandContext
        )
        {
            Add(new NotifyRepairVillageCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RepairVillageCommandGroupEventListenerSystem(commandContext, uiContext));

        }
    }
}
