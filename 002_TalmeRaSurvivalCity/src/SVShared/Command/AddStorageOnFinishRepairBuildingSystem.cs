/*
 * When a repair finishes, queues a command that adds the repaired building's configured storage to
 * the village. The finish-repair command carries a building id. Execute resolves that id to the
 * building entity in the core context. It then reads the template's balance values from the meta
 * context and emits an AddVillageStorageCommand on a new command entity, which another system
 * applies.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddStorageOnFinishRepairBuildingSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext context;
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        
        public AddStorageOnFinishRepairBuildingSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext ) : base(commandContext)
        {
            context = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingRepairCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Re-checks the component because the collector can hold entities that lost it before
            // Execute runs.
            return entity.hasFinishBuildingRepairCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                // RepairBuildingFeature adds this system after
                // CreateBuildingOnFinishBuildingRepairCommandSystem, so the building created for
                // this id exists by the time it is looked up.
                var buildingEntity = coreContext.GetEntityWithBuilding(commandEntity.finishBuildingRepairCommand.buildingId);
                var buildingConfig = metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                var storageConfig = buildingConfig.buildingBalanceValues.value.meta.storage;
                // Storage is not changed directly; the change is sent on through the command
                // pipeline as a new entity.
                context.CreateEntity().AddAddVillageStorageCommand(storageConfig);
            }
        }
    }
}
