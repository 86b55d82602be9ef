/*
 * Handles a join-map response by storing the returned map in the meta context and recording it in
 * the current player's map history. The player id comes from the unique player in the core
 * context, and the map factory manages both the map data and the history.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class JoinMapResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IMapFactory mapFactory;

        public JoinMapResponseSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMapFactory mapFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.mapFactory = mapFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.JoinMapResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasJoinMapResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var map = entity.joinMapResponseCommand.value.map;
                var mapId = new MapId(map.id);
                mapFactory.CreateOrUpdate(metaContext, mapId, map);

                var playerId = coreContext.player.playerId;
                // A player who already has a history gets the map appended. A player without one
                // gets a new history holding just this map, as a one-element PastMapConfig array.
                if (mapFactory.HasPlayerMapHistory(metaContext, playerId))
                {
                    mapFactory.AddToPlayerMapHistory(metaContext, mapId, playerId);
                }
                else
                {
                    mapFactory.SetPlayerMapHistory(metaContext, new[] { new PastMapConfig { mapId = mapId } }, playerId);
                }
            }
        }
    }
}
