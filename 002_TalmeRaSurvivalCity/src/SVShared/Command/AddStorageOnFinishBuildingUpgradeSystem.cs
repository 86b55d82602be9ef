/*
 * Reacts to finish-upgrade commands by queuing an add-village-storage command that carries the
 * storage amounts of the building's next template. The building is found by id in the core
 * context, and its nextUpgrade component names the next template. The meta context supplies that
 * template's balance values. The resulting command entity is left for another system to apply.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddStorageOnFinishBuildingUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext context;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public AddStorageOnFinishBuildingUpgradeSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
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
                // The id must resolve to a building with a nextUpgrade component, because neither
                // this lookup nor the balance-value lookup is null-checked.
                var buildingEntity = coreContext.GetEntityWithId(entity.finishBuildingUpgradeCommand.entityId);
                var nextBuildingTemplateId = buildingEntity.nextUpgrade.nextBuildingTemplateId;
                var nextBuildingEntity = metaContext.GetEntityWithBuildingBalanceValues(nextBuildingTemplateId);
                var resources = nextBuildingEntity.buildingBalanceValues.value.meta.storage;
                this.context.CreateEntity().AddAddVillageStorageCommand(resources);
            }
        }
        
    }
}
