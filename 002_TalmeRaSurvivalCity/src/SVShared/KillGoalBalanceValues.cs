using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The kill goal of the nights: per chest level the kills it needs (counted from the start) and its gold, and the reward bag that holds the gold.
    /// </summary>
    [Serializable]
    public class KillGoalBalanceValues
    {
        public KillGoalLoot[] loot;
        public TemplateId rewardBag;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One chest level of the kill goal.
    /// </summary>
    [Serializable]
    public class KillGoalLoot
    {
        public int totalKillsRequired;
        public int gold;
    }
}
