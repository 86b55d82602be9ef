/*
 * Hands the player's saved map history to the map factory together with the meta context and the
 * meta player's id. The trigger is the addition of LoadPlayerCommand. Filter also requires the
 * core player to exist, although Execute only uses the meta context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerMapHistorySystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly IMapFactory mapFactory;

        public LoadPlayerMapHistorySystem(
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            IMapFactory mapFactory
        ) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.mapFactory = mapFactory;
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
                // Passing player.player.id ties the history to the meta entity that was found by
                // the command's id, so the two ids are the same.
                mapFactory.SetPlayerMapHistory(metaContext, player.playerConfig.value.mapHistory, player.player.id);
            }
        }
    }
}
