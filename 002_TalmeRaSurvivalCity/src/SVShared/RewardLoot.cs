/*
 * Pairs a string loot id with one reward bag.
 */
using JetBrains.Annotations;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class RewardLoot
    {
        public string id;
        public RewardBag bag;
    }
}
