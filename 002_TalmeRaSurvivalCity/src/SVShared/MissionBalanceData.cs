using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Versioned wrapper for one mission's values; its id is the mission's template id.
    /// </summary>
    [Serializable]
    public class MissionBalanceData : VersionedData
    {
        public MissionBalanceValues balanceValues;
    }

    /// <summary>
    /// A mission: its type, how long it runs (seconds), for how many days it stays available,
    /// the loot tables it rewards, and extra loot tables each granted with its own chance.
    /// </summary>
    [Serializable]
    public class MissionBalanceValues
    {
        public Meta meta = new Meta();

        [Serializable]
        public class Meta
        {
            public MissionType missionType;
            public int durationSeconds;
            public int availableForDays;
            public List<TextAssetProperty> rewardLootIds = new List<TextAssetProperty>();
            public List<MissionBonusLootBalanceValues> bonusRewardLoot = new List<MissionBonusLootBalanceValues>();
        }
    }

    /// <summary>
    /// Extra loot tables a mission grants with the given chance (0 to 1).
    /// </summary>
    [Serializable]
    public class MissionBonusLootBalanceValues
    {
        public float chance;
        public List<TextAssetProperty> rewardLootIds = new List<TextAssetProperty>();
    }
}
