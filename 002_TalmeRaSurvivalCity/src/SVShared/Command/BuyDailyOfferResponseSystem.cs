/*
 * Turns each bought-daily-offer response into a new command entity carrying a RewardResponse, so
 * the offer's bag reaches the reward handling through the generic reward command instead of a path
 * of its own.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Forwards the reward bag of a bought daily offer as a generic reward response.
    /// </summary>
    public class BuyDailyOfferResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;

        public BuyDailyOfferResponseSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyDailyOfferResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyDailyOfferResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each response creates one new command holding a single loot, whose bag is taken
                // from the response's value; nothing else of the response is carried over.
                this.commandContext.CreateEntity().AddRewardResponseCommand(new RewardResponse
                {
                    loots = new[] { new RewardLoot { bag = entity.buyDailyOfferResponseCommand.value.bag } }
                });
            }
        }
    }
}
