using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One player level: the experience needed to reach the next one, and the loot tables rewarded for it.
    /// </summary>
    [Serializable]
    public class PlayerLevel
    {
        public int expNeededForLevelUp;
        public TemplateId[] rewardLootTableIds;
    }
}
