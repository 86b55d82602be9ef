/*
 * Reacts to each RepairVillageCommand by walking every entity in the core Ruin group. For each
 * ruin whose building's balance values define a non-empty storage, it queues an
 * AddVillageStorageCommand. The ruin only carries a building id, so the building entity is looked
 * up first and then its template's balance entry in the meta context. Storage itself is not
 * changed here; only a new command entity is created for another system to apply.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    // Add Storage on Repair
    public class AddStorageOnRepairVillageCommandSystem : ReactiveSystem<CommandEntity> {

        readonly CommandContext commandContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IGroup<CoreEntity> ruinGroup;
        
        public AddStorageOnRepairVillageCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext) {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.ruinGroup = this.coreContext.GetGroup(CoreMatcher.Ruin);
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RepairVillageCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.isRepairVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                CoreEntity[] ruinEntities = ruinGroup.GetEntities();
                foreach (var ruinEntity  in ruinEntities) {
                    // The ruin is resolved to its building through the building index, keyed by
                    // the ruin's buildingId; the template comes from that building, not from the
                    // ruin.
                    CoreEntity building = coreContext.GetEntityWithBuilding(ruinEntity.ruin.buildingId);
                    MetaEntity entityWithBuildingBalanceValues = metaContext.GetEntityWithBuildingBalanceValues(building.buildingTemplate.templateId);
                    ResourceConfig storageResourceConfig = entityWithBuildingBalanceValues.buildingBalanceValues.value.meta.storage;
                    if (storageResourceConfig != ResourceConfig.Empty) {
                        commandContext.CreateEntity().AddAddVillageStorageCommand(storageResourceConfig);
                    }
                }
            }
        }
    }
}
