using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The multiplayer map: the day a player joins a map, the seconds after the last village perished until victory, the rewards and how many players share a map.
    /// </summary>
    [Serializable]
    public class MapBalanceValues
    {
        public int joinMapOnDayNumber;
        public int secondsAfterPerishedVillageVictory;
        public string[] rewardIds;
        public int playerCountPerMap;
    }
}
