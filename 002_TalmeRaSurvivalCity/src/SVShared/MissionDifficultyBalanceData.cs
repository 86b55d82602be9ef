using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One mission difficulty, keyed by its id: its success chances and experience gain.
    /// </summary>
    [Serializable]
    public class MissionDifficultyBalanceData : VersionedData
    {
        public MissionDifficultyValues values;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Chances are fractions from 0 to 1.
    /// </summary>
    [Serializable]
    public class MissionDifficultyValues
    {
        public MissionDifficultyType type;
        public float successChanceBase;
        public float successChanceFirstSurvivor;
        public float successChanceSecondSurvivor;
        public float experienceGainPerHour;
        public float firstSurvivorLevelBonusChance;
        public float secondSurvivorLevelBonusChance;
        public float intelligenceStatBonusChance;
    }
}
