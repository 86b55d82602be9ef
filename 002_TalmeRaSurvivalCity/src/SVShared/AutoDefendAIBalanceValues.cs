using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The survivors' automatic defence: its tick interval, the base delays (in ticks) before switching position or fleeing a badly damaged building, and their scaling by level.
    /// </summary>
    [Serializable]
    public class AutoDefendAIBalanceValues
    {
        public int defendAITick;
        public int basePositionSwitchDelay;
        public int baseFleeBadlyDamagedBuildingDelay;
        /// <summary>
        /// Sorted by ascending level; the first entry at or above a survivor's level applies.
        /// </summary>
        public AutoDefendAIScaleValues[] defendAIScaleValues;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The delay modifiers of the automatic defence up to one level.
    /// </summary>
    [Serializable]
    public class AutoDefendAIScaleValues
    {
        public int playerLevel;
        public float positionSwitchDelayModifier = 1f;
        /// <summary>
        /// The name keeps the spelling the balancing data uses.
        /// </summary>
        public float fleeBadlyDamagedBuildingDelyModifier = 1f;
    }
}
