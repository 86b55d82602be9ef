/*
 * Applies each map info response to the meta context. It records the last-seen map state when one
 * is sent, creates or updates the map itself through the map factory, and then upserts the public
 * level and display name of every player listed in the response. All map writes go through the
 * factory, while player entries are written directly to meta entities.
 */
using System.Collections.Generic;
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class GetMapInfoResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly MetaContext metaContext;
        private readonly IMapFactory mapFactory;

        public GetMapInfoResponseSystem(CommandContext commandContext, MetaContext metaContext, IMapFactory mapFactory) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.mapFactory = mapFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.GetMapInfoResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasGetMapInfoResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var map = entity.getMapInfoResponseCommand.value.map;
                var lastSeenState = entity.getMapInfoResponseCommand.value.lastSeenMapState;
                var mapId = new MapId(map.id);
                // A null last-seen state leaves any stored last-seen data as it is.
                if (lastSeenState != null)
                {
                    mapFactory.CreateOrUpdateLastSeen(metaContext, mapId, lastSeenState);
                }

                mapFactory.CreateOrUpdate(metaContext, mapId, map);

                foreach (var playerData in entity.getMapInfoResponseCommand.value.players)
                {
                    var playerId = playerData.Key;
                    // Players are upserted by id. A listed player already in the meta context only
                    // has level and name replaced, while an unknown one gets a new entity with
                    // both Player and PublicPlayerInfo.
                    var metaEntity = metaContext.GetEntityWithPlayer(playerId);
                    if (metaEntity != null)
                    {
                        metaEntity.ReplacePublicPlayerInfo(playerData.Value.level, playerData.Value.displayName);
                    }
                    else
                    {
                        metaEntity = metaContext.CreateEntity();
                        metaEntity.AddPlayer(playerId);
                        metaEntity.AddPublicPlayerInfo(playerData.Value.level, playerData.Value.displayName);
                    }
                }
            }
        }
    }
}
