/*
 * For each LoadVillageCommand, hands every consumable in the village config to the consumable
 * factory with its template id, slot id and amount; the dictionary keys are not used. In the
 * village load feature this runs after slot loading, so the slots the consumables name are created
 * first.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadConsumablesSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        IConsumableFactory consumableFactory;

        public LoadConsumablesSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IConsumableFactory consumableFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.consumableFactory = consumableFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                // A command whose village has no meta entity is skipped, and the rest of the batch
                // still loads.
                if (villageConfig == null)
                    continue;

                var vc = villageConfig.villageConfig.value;
                foreach (var consumable in vc.consumable.consumables)
                {
                    consumableFactory.CreateConsumable(coreContext, metaContext, consumable.Value.templateId, consumable.Value.slotId, consumable.Value.amount);
                }

            }
        }
    }
}
