/*
 * Serializable count of times rewarded plus the last claim time in UTC seconds.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class DailyLoginConfig
    {
        public int numberOfTimesRewarded;
        public long lastClaimedUtcSeconds;
    }
}
