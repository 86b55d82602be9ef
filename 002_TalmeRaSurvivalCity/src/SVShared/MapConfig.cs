/*
 * Versioned, serializable map state: active and perished villages keyed by village id, a string
 * array of village ids, the active countdown, reward loot ids, a rewards-claimed flag and the
 * winner village.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class MapConfig : VersionedData
    {
        public Dictionary<VillageId, PublicVillageInfo> activeVillages;
        public Dictionary<VillageId, PublicVillageInfo> perishedVillages;
        public string[] villageIds;
        public MapCountdownConfig activeCountdown;
        public string[] rewardLootIds;

        public bool rewardsClaimed;
        public PublicVillageInfo winnerVillage;
    }
}
