/*
 * Debits the costs listed in each costs response from the player's currencies and resources. The
 * feature wraps one reactive system. That system collects command entities that gain a
 * CostsResponseCommand and passes each listed cost to the currencies-and-resources service for
 * subtraction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class CostsResponseFeature : Feature
    {
        public CostsResponseFeature(CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new DebitCostsFromResponseSystem(commandContext, currenciesAndResourcesService));
        }
    }

    public class DebitCostsFromResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public DebitCostsFromResponseSystem(
            CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.CostsResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasCostsResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Costs are subtracted one by one in list order. An empty list changes nothing,
                // and every response in the same batch is debited.
                foreach (var cost in entity.costsResponseCommand.value.costs)
                {
                    currenciesAndResourcesService.Subtract(cost);
                }
            }
        }
    }
}
