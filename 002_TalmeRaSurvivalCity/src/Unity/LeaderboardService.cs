/*
 * Keeps one MetaEntity per leaderboard id in `metaContext` and requests refreshes by setting
 * `isLeaderboardUpdateRequest` on it. Callers receive only the entity id and read the data from
 * the entity. ForceUpdateLeaderboard always sets the flag. GetLeaderboard sets it only when no
 * update date exists or the last update is more than 5 seconds old.
 */
using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LeaderboardService : ILeaderboardService
    {
        MetaContext metaContext;

        public LeaderboardService(MetaContext metaContext)
        {
            this.metaContext = metaContext;
        }

        private MetaEntity GetOrCreateLeaderboardEntity(LeaderboardConfig leaderboardDisplayConfig)
        {
            // The leaderboard id is the lookup key, so repeated calls with the same config id
            // share one entity.
            MetaEntity leaderboardEntity = metaContext.GetEntityWithLeaderboard(leaderboardDisplayConfig.id);
            if (leaderboardEntity == null)
            {
                leaderboardEntity = metaContext.CreateEntity();
                // A new entity has no data yet, so it is flagged for an update straight away.
                leaderboardEntity.AddLeaderboard(leaderboardDisplayConfig.id, leaderboardDisplayConfig, DateTime.UtcNow);
                leaderboardEntity.isLeaderboardUpdateRequest = true;
            }
            return leaderboardEntity;
        }

        public MetaEntityId ForceUpdateLeaderboard(LeaderboardConfig leaderboardDisplayConfig)
        {
            MetaEntity leaderboardEntity = GetOrCreateLeaderboardEntity(leaderboardDisplayConfig);
            leaderboardEntity.isLeaderboardUpdateRequest = true;
            return leaderboardEntity.id.value;
        }

        public MetaEntityId GetLeaderboard(LeaderboardConfig leaderboardDisplayConfig)
        {
            MetaEntity leaderboardEntity = GetOrCreateLeaderboardEntity(leaderboardDisplayConfig);
            // If a request is already pending it is left alone, which keeps repeated calls from
            // re-flagging.
            if (!leaderboardEntity.isLeaderboardUpdateRequest)
            {
                if (!leaderboardEntity.hasLeaderboardUpdateDate)
                {
                    leaderboardEntity.isLeaderboardUpdateRequest = true;
                }
                else if ((DateTime.UtcNow - leaderboardEntity.leaderboardUpdateDate.date).TotalSeconds > 5)
                {
                    leaderboardEntity.isLeaderboardUpdateRequest = true;
                }
            }
            return leaderboardEntity.id.value;
        }
    }
}
