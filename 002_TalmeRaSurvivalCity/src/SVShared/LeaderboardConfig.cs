/*
 * Serializable leaderboard settings: an id, a short code, around-me and social flags, and an entry
 * count.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public struct LeaderboardConfig
    {
        public string id;
        public string shortCode;
        public bool aroundMe;
        public bool isSocial;
        public int entryCount;
    }
}
