/*
 * Serializable requirement variant holding a player level range from minLevel to maxLevel.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    [Serializable]
    public class PlayerLevelRequirement : TalmeRa.SurvivalCity.SVShared.Requirement
    {
        public int minLevel;
        /// <summary>
        /// Stays at Int32.MaxValue unless assigned.
        /// </summary>
        public int maxLevel = Int32.MaxValue;
    }
}
