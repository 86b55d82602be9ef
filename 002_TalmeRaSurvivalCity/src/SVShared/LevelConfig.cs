/*
 * Serializable level with float experience and an int array of levels to claim rewards for.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class LevelConfig
    {
        public int level;
        public float experience;
        public int[] levelsToClaimReward;
    }
}
