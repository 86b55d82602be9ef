using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Charges the upgrade cost of a consumable. It shares a trigger with UpgradeConsumableSystem,
    /// which performs the upgrade itself.
    /// </summary>
    public class DebitCostsForConsumableUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly CoreContext coreContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public DebitCostsForConsumableUpgradeSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UpgradeConsumableCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasUpgradeConsumableCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableClass = entity.upgradeConsumableCommand.consumableClass;
                // Assumes a consumable of this class and its balance values exist. Neither lookup
                // is null-checked.
                var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
                var consumableId = consumableEntity.consumableTemplate.templateId;
                var consumableMetaEntity = metaContext.GetEntityWithConsumableBalanceValues(consumableId);
                // Subtracts the costs without checking that they can be afforded. This relies on
                // the cost being read before the upgrade changes the consumable's template.
                var costs = consumableMetaEntity.consumableBalanceValues.values.upgrade.costs;

                currenciesAndResourcesService.Subtract(costs);
            }
        }
    }

    public class UpgradeConsumableFeature : Feature
    {
        public UpgradeConsumableFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService, IConsumableFactory consumableFactory)
        {
            // Order matters. The debit system runs first and reads the cost of the current
            // consumable before UpgradeConsumableSystem replaces it.
            Add( new DebitCostsForConsumableUpgradeSystem(commandContext, metaContext, coreContext, currenciesAndResourcesService));
            Add( new UpgradeConsumableSystem(commandContext, coreContext, metaContext, consumableFactory));
        }
    }

    /// <summary>
    /// Applies the upgrade through the consumable factory for each command. Any charging is done by
    /// DebitCostsForConsumableUpgradeSystem.
    /// </summary>
    public class UpgradeConsumableSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IConsumableFactory consumableFactory;

        public UpgradeConsumableSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IConsumableFactory consumableFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.consumableFactory = consumableFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UpgradeConsumableCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasUpgradeConsumableCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                consumableFactory.UpgradeConsumable(coreContext, metaContext, entity.upgradeConsumableCommand.consumableClass);
            }
        }
    }
}
