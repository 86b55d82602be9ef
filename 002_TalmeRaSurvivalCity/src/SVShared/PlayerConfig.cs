/*
 * Serializable player-level data. PlayerConfig, a VersionedData, gathers currency, progression,
 * survivor unlocks, names, tutorial and game-over state, map and village history, raids,
 * subscriptions and memberships. RaidConfig, also a VersionedData, carries a whole defender
 * VillageConfig together with the attacker's ids and a RaidReward. The other classes are small
 * records held by these two, plus a standalone LocationConfig with country, city and coordinates.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class PlayerConfig : VersionedData {
        public CurrencyConfig currency;

        public BlueprintConfig blueprint;
        public LevelConfig level;

        public DailyOfferConfig dailyOffer;

        public SurvivorsAvailableConfig survivorsAvailable;

        public TemplateId[] knownUnits;

        public LongestStreakConfig longestStreak;

        public bool claimedDisplayName = false;
        public string userName;
        public string displayName;

        public bool tutorialFinished;
        public GameOverConfig gameOver;

        public DailyLoginConfig dailyLogin;
        /// <summary>
        /// perishedVillages and unclaimedCountdowns are keyed by VillageId, while lostCountdowns is
        /// a plain array with no key.
        /// </summary>
        public Dictionary<VillageId, PublicVillageInfo> perishedVillages;
        public Dictionary<VillageId, MapCountdownConfig> unclaimedCountdowns;
        public MapCountdownConfig[] lostCountdowns;
        /// <summary>
        /// Claimable and claimed map rewards use the same key and value types, with one entry per
        /// MapId in each dictionary.
        /// </summary>
        public Dictionary<MapId, ClaimableMapRewardConfig> claimableMapRewards;
        public Dictionary<MapId, ClaimableMapRewardConfig> claimedMapRewards;
        public LastSeenMapStateConfig lastSeenMapState;
        public PastMapConfig[] mapHistory;
        public DefeatResultConfig defeatResult;
        public int nightRetryCount;
        public bool areStartSurvivorSet;
        public RaidId[] raidHistory;
        public TemplateId milestoneId;
        /// <summary>
        /// Subscriptions are keyed by string but memberships by TemplateId; both record their start
        /// and end as long UTC seconds.
        /// </summary>
        public Dictionary<string, SubscriptionConfig> subscriptions;
        public Dictionary<TemplateId, MembershipConfig> memberships;
    }

    [System.Serializable]
    public class PastMapConfig {
        public MapId mapId;
        public VillageId villageId;
    }

    [System.Serializable]
    public class RaidConfig : VersionedData { 
        /// <summary>
        /// Held as int, unlike the long UTC-second fields in SubscriptionConfig and
        /// MembershipConfig.
        /// </summary>
        public int initUtcSeconds;
        public PlayerId attackerPlayerId;
        public VillageId attackerVillageId;
        public VillageConfig defenderVillage;
        public bool hasStarted;
        public bool isFinished;
        public RaidReward reward;
    }

    [System.Serializable]
    public class RaidReward {
        public float raidProtection; // (stolen in minutes)
        public Costs maxReward;
    }

    [System.Serializable]
    public class SubscriptionConfig {
        public long subscriptionStartUtcSeconds;
        public long subscriptionEndUtcSeconds;
    }

    public class SurvivorsAvailableConfig {
        public Dictionary<TemplateId, SurvivorAvailableConfig> survivors;
    }

    public class SurvivorAvailableConfig {
        public bool unlocked;
        public LevelConfig level;
    }

    [System.Serializable]
    public class LongestStreakConfig {
        public int runNumber;
        public int day;
        public int highestClaimedMilestone;
        public int[] milestonesToClaimReward;
    }

    [System.Serializable]
    public class MembershipConfig {
        public long membershipStartUtcSeconds;
        public long membershipEndUtcSeconds;
    }

    public class LocationConfig {
        public string country;
        public string city;
        public float longitude;
        public float latitude;
    }
}
