/*
 * Two factories create or update a map's leaderboard from meta and UI contexts. The entry factory
 * returns nothing, and the board factory returns the UIEntity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IMapLeaderboardEntryFactory
    {
        void CreateOrUpdate(MapId mapId, MetaContext metaContext, UIContext uiContext);
    }

    public interface IMapLeaderboardFactory
    {
        UIEntity CreateOrUpdate(MapId mapId, MetaContext metaContext, UIContext uiContext);
    }
}
