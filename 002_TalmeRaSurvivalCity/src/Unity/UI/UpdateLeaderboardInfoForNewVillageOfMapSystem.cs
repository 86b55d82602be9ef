/*
 * When VillageOfMap is added or replaced on meta entities, refreshes the leaderboard entries of
 * each affected map once. The map is found through its meta entity id.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateLeaderboardInfoForNewVillageOfMapSystem : ReactiveSystem<MetaEntity>
    {
        readonly MetaContext metaContext;
        UIContext uiContext;
        readonly IMapLeaderboardEntryFactory mapLeaderboardEntryFactory;

        /// <summary>
        /// Kept as a field and cleared at the start of each run, so it only holds the current
        /// batch.
        /// </summary>
        readonly HashSet<MetaEntityId> updatedMapEntityIds = new HashSet<MetaEntityId>();

        public UpdateLeaderboardInfoForNewVillageOfMapSystem(MetaContext metaContext, UIContext uiContext, IMapLeaderboardEntryFactory mapLeaderboardEntryFactory) : base(metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.mapLeaderboardEntryFactory = mapLeaderboardEntryFactory;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.VillageOfMap);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasVillageOfMap;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // Collecting ids into a set removes duplicates. Example: three villages, two on map A
            // and one on map B, give two factory calls, not three.
            updatedMapEntityIds.Clear();
            foreach (var e in entities)
            {
                updatedMapEntityIds.Add(e.villageOfMap.mapEntityId);
            }
            foreach (var mapEntityId in updatedMapEntityIds)
            {
                // The map entity is looked up through the meta id index, and its MapId is passed
                // to the entry factory.
                MetaEntity mapEntity = metaContext.GetEntityWithId(mapEntityId);
                mapLeaderboardEntryFactory.CreateOrUpdate(mapEntity.mapId.mapId, metaContext, uiContext);
            }
        }
    }
}
