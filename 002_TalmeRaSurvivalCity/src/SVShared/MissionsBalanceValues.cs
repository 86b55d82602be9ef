using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every mission, in the order the files were read.
    /// </summary>
    [Serializable]
    public class MissionsBalanceValues
    {
        public List<MissionBalanceData> missions;
    }
}
