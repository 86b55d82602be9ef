/*
 * Creates the player's currency entities in the core context from the stored config whenever a
 * load-player command is added. Unlike several sibling loaders, Filter does not wait for the core
 * player entity. Execute skips any command whose player id has no meta entity instead of
 * dereferencing it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerCurrenciesSystem : ReactiveSystem<CommandEntity>
    {
        MetaContext metaContext;
        readonly CoreContext coreContext;
        IPlayerCurrencyFactory playerCurrencyFactory;

        public LoadPlayerCurrenciesSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext, IPlayerCurrencyFactory playerCurrencyFactory) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.playerCurrencyFactory = playerCurrencyFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                // With no meta player, no currencies are created for that command, and the command
                // itself is left untouched.
                if (player != null)
                {
                    var config = player.playerConfig.value;
                    playerCurrencyFactory.CreatePlayerCurrencies(coreContext, config.currency);
                }
            }
        }
    }
}
