/*
 * Charges the player for a shop loot case. Each BuyShopLootCaseCommand's templateId selects the
 * shop loot crate balance entry in the meta context, and that entry's costs are handed to the
 * currencies-and-resources service to subtract. No check on whether the player can pay is made in
 * this system.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class BuyShopLootCaseSystem : ReactiveSystem<CommandEntity> {
        readonly MetaContext metaContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyShopLootCaseSystem(CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext) {
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.BuyShopLootCaseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasBuyShopLootCaseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                var id = entity.buyShopLootCaseCommand.templateId;
                // Each command is charged on its own, so two commands for the same template
                // subtract the costs twice.
                var costs = metaContext.GetEntityWithShopLootCrateBalanceValue(id).shopLootCrateBalanceValue.shopLootCrateBalanceValues.costs;
                currenciesAndResourcesService.Subtract(costs);
            }
        }
    }
    
}
