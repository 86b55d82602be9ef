/*
 * Groups the two leaderboard systems: MapId changes rebuild a map's leaderboard, and VillageOfMap
 * changes refresh the map's entries.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MapFeature : Feature
    {
        public MapFeature(MetaContext metaContext, UIContext uiContext,  IMapLeaderboardEntryFactory mapLeaderboardEntryFactory, IMapLeaderboardFactory mapLeaderboardFactory)
        {
            Add(new CreateLeaderboardInfoForNewMapSystem(metaContext, uiContext, mapLeaderboardFactory));
            Add(new UpdateLeaderboardInfoForNewVillageOfMapSystem(metaContext, uiContext, mapLeaderboardEntryFactory));
        }
    }
}
