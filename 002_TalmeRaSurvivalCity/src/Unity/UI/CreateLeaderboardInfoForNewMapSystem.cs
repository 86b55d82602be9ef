/*
 * Watches the meta context for MapId being added or replaced. For each such entity, the map
 * leaderboard factory builds or refreshes that map's leaderboard UI data. The factory is given
 * both contexts so it can read meta data and write UI entities.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateLeaderboardInfoForNewMapSystem : ReactiveSystem<MetaEntity>
    {
        readonly MetaContext metaContext;
        UIContext uiContext;
        readonly IMapLeaderboardFactory mapLeaderboardFactory;

        public CreateLeaderboardInfoForNewMapSystem(MetaContext metaContext, UIContext uiContext, IMapLeaderboardFactory mapLeaderboardFactory) : base(metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.mapLeaderboardFactory = mapLeaderboardFactory;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.MapId);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasMapId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var e in entities)
            {
                // The factory is called once per triggering entity. Two entities carrying the same
                // map id in one batch cause two calls.
                mapLeaderboardFactory.CreateOrUpdate(e.mapId.mapId, metaContext, uiContext);
            }
        }
    }
}
