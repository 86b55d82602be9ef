/*
 * Serializable public village summary; lastWonNightUtcSeconds is an int, while the other
 * UTC-second fields here are long.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class PublicVillageInfo
    {
        public VillageId id;
        public PlayerId ownerPlayerId;
        public int dayNumber;
        public bool isPerished;
        public int mainBuildingLevel;
        public int lastWonNightUtcSeconds;
    }
}
