using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The multiplayer settings as their JSON file holds them.
    /// </summary>
    [Serializable]
    public class MultiplayerBalanceData
    {
        public MultiplayerBalanceValues balanceValues;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The map and raid settings of the multiplayer file.
    /// </summary>
    [Serializable]
    public class MultiplayerBalanceValues
    {
        public MapBalanceValues map;
        public RaidModificatorBalanceValues raidModificator;
    }
}
