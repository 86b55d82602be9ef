using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The player levels in order; index 0 is the first level.
    /// </summary>
    [Serializable]
    public class PlayerLevelBalanceValues
    {
        public PlayerLevel[] level;
    }
}
