/*
 * Queues village storage for a building repaired instantly. For each instant-repair command it
 * finds the building by id in the core context and takes the storage value from that template's
 * balance values in the meta context. It then emits an AddVillageStorageCommand on a new command
 * entity instead of changing storage itself.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddStorageOnRepairInstantBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext context;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        
        public AddStorageOnRepairInstantBuildingSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext ) : base(commandContext)
        {
            context = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.RepairInstantBuildingCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasRepairInstantBuildingCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                // RepairBuildingFeature runs CreateBuildingOnRepairInstantBuildingCommandSystem
                // earlier, so the building made from the ruin can be found here under the ruin's
                // building id.
                var buildingEntity = coreContext.GetEntityWithBuilding(commandEntity.repairInstantBuildingCommand.buildingId);
                var buildingConfig = metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                var storageConfig = buildingConfig.buildingBalanceValues.value.meta.storage;
                context.CreateEntity().AddAddVillageStorageCommand(storageConfig);
            }
        }
    }
}
