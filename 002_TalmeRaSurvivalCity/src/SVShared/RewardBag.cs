/*
 * Serializable reward: which item, its rarity quality, and how many.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class RewardBag
    {
        public RewardBagItemId itemId;
        public RarityType quality;
        public int amount;
    }
}
