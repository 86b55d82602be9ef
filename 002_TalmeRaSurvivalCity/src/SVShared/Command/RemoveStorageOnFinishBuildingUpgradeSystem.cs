/*
 * On a finished upgrade, queues a remove-village-storage command that holds the storage of the
 * building's current template, looked up in the meta context's balance values.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveStorageOnFinishBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext context;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public RemoveStorageOnFinishBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
        {
            this.context = commandContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishBuildingUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishBuildingUpgradeCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(entity.finishBuildingUpgradeCommand.entityId);
                // The current template is read, so this system pairs with
                // AddStorageOnFinishBuildingUpgradeSystem, which queues the next template's
                // storage. For example, going from 500 storage to 800 produces a remove of 500 and
                // an add of 800. This system is registered first, so the remove command entity is
                // created before the add one.
                var buildingTemplateId = buildingEntity.buildingTemplate.templateId;
                var buildingEntities = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
                var resources = buildingEntities.buildingBalanceValues.value.meta.storage;
                this.context.CreateEntity().AddRemoveVillageStorageCommand(resources);
            }
        }
    }
}
