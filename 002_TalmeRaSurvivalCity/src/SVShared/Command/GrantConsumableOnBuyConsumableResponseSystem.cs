/*
 * Adds purchased consumables to the player's stock. Each buy-consumable response names a
 * consumable type and an amount, and that amount is added to the type's current amount in the core
 * context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GrantConsumableOnBuyConsumableResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public GrantConsumableOnBuyConsumableResponseSystem(CommandContext commandContext, CoreContext coreContext) :
            base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyConsumableResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyConsumableResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var claimDailyLoginRewardResponse in entities)
            {
                var consumableType = claimDailyLoginRewardResponse.buyConsumableResponseCommand.value
                    .consumableType;
                var consumableAmount = claimDailyLoginRewardResponse.buyConsumableResponseCommand.value
                    .consumableAmount;
                // The consumable entity for the type must exist and already hold an amount. The
                // total is replaced rather than added as a new component, so 5 held plus 3 bought
                // becomes 8. Several responses in one batch accumulate in order.
                var consumableEntity = coreContext.GetEntityWithConsumable(consumableType);
                var currentConsumableAmount = consumableEntity.consumableAmount.value;
                var newConsumableAmount = currentConsumableAmount + consumableAmount;
                consumableEntity.ReplaceConsumableAmount(newConsumableAmount);
            }
        }
    }
}
