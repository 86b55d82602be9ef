/*
 * Converts each shop loot-case purchase response into a reward response command that holds the
 * same loot array, so purchased loot follows the common reward-response path.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyShopLootCaseResponseSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext commandContext;

        public BuyShopLootCaseResponseSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyShopLootCaseResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyShopLootCaseResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Only the loots field is set on the new RewardResponse. The array reference is
                // handed over as is, so the purchase response and the reward response share one
                // array.
                this.commandContext.CreateEntity().AddRewardResponseCommand(
                    new RewardResponse() { loots = entity.buyShopLootCaseResponseCommand.value.loots });
            }
        }
    }
}
