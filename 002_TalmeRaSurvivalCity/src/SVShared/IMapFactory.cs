/*
 * Creates and maintains the player's map data in the meta context. This covers map entities built
 * from a MapConfig, the player's map history, unclaimed and lost countdowns, and claimable and
 * claimed map rewards.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IMapFactory
    {
        MetaEntity Create(MetaContext metaContext, MapId mapId, MapConfig mapConfig);
        MetaEntity CreateOrUpdate(MetaContext metaContext, MapId mapId, MapConfig mapConfig);
        /// <summary>
        /// The create-or-update variants both return the resulting meta entity; this one handles
        /// the last-seen map.
        /// </summary>
        MetaEntity CreateOrUpdateLastSeen(MetaContext metaContext, MapId mapId, MapConfig mapConfig);
        void SetPlayerMapHistory(MetaContext metaContext, PastMapConfig[] pastMapConfig, PlayerId playerId);
        void AddToPlayerMapHistory(MetaContext metaContext, MapId mapId, PlayerId playerId);
        bool HasPlayerMapHistory(MetaContext metaContext, PlayerId playerId);
        /// <summary>
        /// Unclaimed countdowns arrive keyed by VillageId, while lost countdowns arrive as a plain
        /// array.
        /// </summary>
        void SetUnclaimedCountdowns(MetaContext metaContext, Dictionary<VillageId, MapCountdownConfig> countdownConfigs, PlayerId playerId);
        void SetLostCountdowns(MetaContext metaContext, MapCountdownConfig[] countdownConfigs, PlayerId playerId);
        /// <summary>
        /// Claimable and claimed rewards share the same MapId-keyed dictionary shape.
        /// </summary>
        void SetClaimableMapRewards(MetaContext metaContext, Dictionary<MapId, ClaimableMapRewardConfig> countdownConfigs, PlayerId playerId);
        void SetClaimedMapRewards(MetaContext metaContext, Dictionary<MapId, ClaimableMapRewardConfig> countdownConfigs, PlayerId playerId);
    }
}
