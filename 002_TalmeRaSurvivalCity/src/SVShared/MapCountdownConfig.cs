/*
 * Serializable countdown window from start to end in UTC seconds, tied to a village, a day number
 * and a map.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class MapCountdownConfig
    {
        public long startUtcSeconds;
        public long endUtcSeconds;
        public PublicVillageInfo villageInfo;
        public int dayNumber;
        public MapId mapId;
    }
}
