/*
 * Rebuilds the leaderboard rows for one map. Two rankings are built from the map's villages: the
 * current one, from PublicVillageInfo, and the previously seen one, from
 * LastSeenPublicVillageInfo. All existing rows are destroyed, and one row is created per village
 * with both positions and the kind of change between them. The map's leaderboard UI entity and its
 * map meta entity must already exist.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Linq;
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MapLeaderboardEntryFactory : IMapLeaderboardEntryFactory
    {
        public MapLeaderboardEntryFactory()
        {
        }

        /// <summary>
        /// Ranks are list indices, so a lower number is a better place, and -1 means absent. For
        /// example, old 4 and new 1 give Decrease, meaning the index fell and the village moved up.
        /// Old -1 and new 2 give New. A missing new rank gives Removed, even if the old rank is
        /// also missing.
        /// </summary>
        private DiffType CreateFromRanks(int oldRank, int newRank)
        {
            if (newRank == -1) {
                return DiffType.Removed;
            }

            if (oldRank == -1) {
                return DiffType.New;
            }

            if (newRank == oldRank) {
                return DiffType.None;
            }
            if (newRank < oldRank) {
                return DiffType.Decrease;
            }
            return DiffType.Increase;
        }

        void IMapLeaderboardEntryFactory.CreateOrUpdate(MapId mapId, MetaContext metaContext, UIContext uiContext)
        {
            UIEntity leaderboardEntity = uiContext.GetEntityWithMapLeaderboard(mapId);

            MetaEntity mapEntity = metaContext.GetEntityWithMapId(mapId);
            HashSet<MetaEntity> villageEntities = metaContext.GetEntitiesWithVillageOfMap(mapEntity.id.value);

            var sortedTopVillages = villageEntities.Where(vil => vil.hasPublicVillageInfo).ToList();
            // A higher day number ranks first. On a tie, the earlier lastWonNightUtcSeconds ranks
            // first. For example, villages at day 7, then day 5 with 100, then day 5 with 200.
            sortedTopVillages.Sort((a, b) => a.publicVillageInfo.dayNumber != b.publicVillageInfo.dayNumber
                    ? b.publicVillageInfo.dayNumber.CompareTo(a.publicVillageInfo.dayNumber)
                    : a.publicVillageInfo.lastWonNightUtcSeconds.CompareTo(b.publicVillageInfo.lastWonNightUtcSeconds));

            var sortedLastSeenVillages = villageEntities.Where(vil => vil.hasLastSeenPublicVillageInfo).ToList();
            sortedLastSeenVillages.Sort((a, b) => a.lastSeenPublicVillageInfo.dayNumber != b.lastSeenPublicVillageInfo.dayNumber
                ? b.lastSeenPublicVillageInfo.dayNumber.CompareTo(a.lastSeenPublicVillageInfo.dayNumber)
                : a.lastSeenPublicVillageInfo.lastWonNightUtcSeconds.CompareTo(b.lastSeenPublicVillageInfo.lastWonNightUtcSeconds));

            // Villages missing from a ranking get the list count as their rank, which places them
            // after every ranked village.
            int maxTopVillageRank = sortedTopVillages.Count;
            int maxLastSeenVillageRank = sortedLastSeenVillages.Count;

            // The results are copied to an array first, because removing the component changes the
            // set that the index returns while it is being enumerated.
            UIEntity[] mapLeaderboardEntryEntities = uiContext.GetEntitiesWithMapLeaderboardEntry(leaderboardEntity.id.value).ToArray();
            foreach (UIEntity mapLeaderboardEntryEntity in mapLeaderboardEntryEntities) {
                // The entry component is removed before the entity is marked for destruction, so
                // the old rows drop out of this leaderboard's index at once, before the new rows
                // are added.
                mapLeaderboardEntryEntity.RemoveMapLeaderboardEntry();
                mapLeaderboardEntryEntity.isDestroy = true;
            }

            foreach (MetaEntity villageEntity in villageEntities) {
                UIEntity leaderboardEntryEntity = uiContext.CreateEntity();
                int topVillageIndex = sortedTopVillages.IndexOf(villageEntity);
                int lastSeenVillageIndex = sortedLastSeenVillages.IndexOf(villageEntity);

                // The last-seen index is passed as the old rank and the top index as the new rank,
                // so the change type describes movement from the previous ranking to the current
                // one.
                leaderboardEntryEntity.AddMapLeaderboardEntry(leaderboardEntity.id.value, topVillageIndex == -1 ? maxTopVillageRank : topVillageIndex, lastSeenVillageIndex == -1 ? maxLastSeenVillageRank : lastSeenVillageIndex, CreateFromRanks(lastSeenVillageIndex, topVillageIndex), villageEntity.id.value);
            }
        }
    }
}
