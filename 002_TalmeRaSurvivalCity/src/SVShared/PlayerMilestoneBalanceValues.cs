using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The day milestones of a player and the loot tables each one rewards.
    /// </summary>
    [Serializable]
    public class PlayerMilestoneBalanceValues
    {
        public PlayerMilestoneBalanceValue[] milestones;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One day milestone and the loot tables it rewards.
    /// </summary>
    [Serializable]
    public class PlayerMilestoneBalanceValue
    {
        public int day;
        public TextAssetProperty[] rewardLootTableIds;
    }
}
