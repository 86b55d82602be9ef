/*
 * When a templated entity dies, it queues a command to take away the storage that its building
 * template granted. The dead entity's template id is used to find the balance values in the meta
 * context, its storage config is read, and a new command entity carrying
 * RemoveVillageStorageCommand is created for whatever handles the command context.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveStorageFromDestroyedBuildingsSystem : ReactiveSystem<CoreEntity>
    {
        private readonly MetaContext metaContext;
        private readonly CommandContext commandContext;

        public RemoveStorageFromDestroyedBuildingsSystem(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext) : base(coreContext)
        {
            this.metaContext = metaContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Any dead entity with a BuildingTemplate qualifies, and the Building component is not
            // required here.
            return entity.isDead && entity.hasBuildingTemplate;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Finds the balance values by template id. Two dead buildings of the same template
                // each queue their own command with the same storage config.
                var metaBuilding = metaContext.GetEntityWithBuildingBalanceValues(entity.buildingTemplate.templateId);
                var storageConfig = metaBuilding.buildingBalanceValues.value.meta.storage;
                // The storage is not changed here. The command entity only carries the config for
                // later processing.
                commandContext
                    .CreateEntity()
                    .AddRemoveVillageStorageCommand(storageConfig)
                ;
            }
        }
    }
}
