/*
 * Ensures there is exactly one leaderboard UI entity per map id. It reuses the entity found by map
 * id, or creates one, and then sets its MapLeaderboard component. Repeated calls return the same
 * entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MapLeaderboardFactory : IMapLeaderboardFactory
    {
        public MapLeaderboardFactory()
        {
        }

        UIEntity IMapLeaderboardFactory.CreateOrUpdate(MapId mapId, MetaContext metaContext, UIContext uiContext)
        {
            UIEntity leaderboardEntity = uiContext.GetEntityWithMapLeaderboard(mapId);
            if (leaderboardEntity == null) {
                leaderboardEntity = uiContext.CreateEntity();
            }

            // Replace adds the component on a new entity and overwrites it on an existing one.
            leaderboardEntity.ReplaceMapLeaderboard(mapId);

            return leaderboardEntity;
        }
    }
}
