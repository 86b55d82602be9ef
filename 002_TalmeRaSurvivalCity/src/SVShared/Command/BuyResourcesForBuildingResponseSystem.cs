/*
 * Translates each buy-resources-for-building response command into a new buy-resources command
 * that carries the response's currency costs and income. The actual currency change therefore
 * happens only in BuyResourcesSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyResourcesForBuildingResponseSystem : ReactiveSystem<CommandEntity>
    {
        private CommandContext commandContext;

        public BuyResourcesForBuildingResponseSystem(CommandContext commandContext) : base(commandContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyResourcesForBuildingResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyResourcesForBuildingResponseCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The new entity gets its component when it is created, and that addition is what
                // a BuyResourcesSystem collector reacts to. The response entity itself is left
                // untouched here.
                this.commandContext.CreateEntity().AddBuyResourcesCommand(
                    entity.buyResourcesForBuildingResponseCommand.value.currencyCosts,
                    entity.buyResourcesForBuildingResponseCommand.value.income);
            }
        }
    }
}
