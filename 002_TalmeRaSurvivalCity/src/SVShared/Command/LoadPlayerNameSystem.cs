/*
 * Copies the three stored name fields from the player's meta config onto the core player entity on
 * load: the user name, the display name and the claimed display name. Filter holds the command
 * until the unique core player exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerNameSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public LoadPlayerNameSystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext
        ) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand && coreContext.hasPlayer;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var player = metaContext.GetEntityWithPlayer(playerId);
                // The arguments are passed in this fixed order, so AddPlayerName's parameter order
                // must match if either side changes.
                coreContext.playerEntity.AddPlayerName(
                    player.playerConfig.value.userName,
                    player.playerConfig.value.displayName,
                    player.playerConfig.value.claimedDisplayName);
            }
        }
    }
}
