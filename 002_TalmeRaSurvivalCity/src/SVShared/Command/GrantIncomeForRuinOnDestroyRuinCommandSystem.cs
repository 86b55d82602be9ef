/*
 * Pays a ruin's destroy income when a destroy-ruin command arrives. The ruin entity supplies the
 * building template id, which selects the meta entity holding the balance values. That entity's
 * repairable data gives the amount handed to the currencies and resources service. This system
 * reacts to the same command as FlagRuinWithDestroyOnDestroyRuinCommandSystem.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GrantIncomeForRuinOnDestroyRuinCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public GrantIncomeForRuinOnDestroyRuinCommandSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.DestroyRuinCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasDestroyRuinCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.destroyRuinCommand;

                var ruinEntity = coreContext.GetEntityWithRuin(command.buildingId);
                // Both the ruin in the Ruin index and a meta entity for its template id must exist
                // for each command, because their components are read directly.
                var metaValues = metaContext.GetEntityWithBuildingBalanceValues(ruinEntity.buildingTemplate.templateId);

                currenciesAndResourcesService.Add(metaValues.repairable.value.destroyRepairableIncome);
            }
        }
    }
}
