using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every mission difficulty, in the order the files were read.
    /// </summary>
    [Serializable]
    public class MissionsDifficultyBalanceValues
    {
        public List<MissionDifficultyBalanceData> difficulty;
    }
}
