/*
 * Serializable record linking a village's public info and a map id to reward loot ids.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class ClaimableMapRewardConfig
    {
        public PublicVillageInfo villageInfo;
        public MapId mapId;
        public string[] rewardLootIds;
    }
}
