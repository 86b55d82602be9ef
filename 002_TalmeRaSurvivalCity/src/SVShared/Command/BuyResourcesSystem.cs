/*
 * Applies buy-resources commands to the player's currencies. For each command, the cost is taken
 * out and the income put in through the injected service.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyResourcesSystem:ReactiveSystem<CommandEntity>
    {
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyResourcesSystem(CommandContext commandContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyResourcesCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyResourcesCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var buyResourcesCommand in entities)
            {
                // For each command the cost is subtracted before the income is added. For example,
                // a command costing 50 of one currency with an income of 200 of a resource leaves
                // the first 50 lower and the second 200 higher.
                this.currenciesAndResourcesService.Subtract(buyResourcesCommand.buyResourcesCommand.currencyCost);
                this.currenciesAndResourcesService.Add(buyResourcesCommand.buyResourcesCommand.income);
            }
        }
    }
}
