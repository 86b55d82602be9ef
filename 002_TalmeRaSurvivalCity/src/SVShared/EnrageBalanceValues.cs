using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Enraged enemies: ticks until the rage starts, and their walk speed and weapon cooldown multipliers.
    /// </summary>
    [Serializable]
    public class EnrageBalanceValues
    {
        public int delayTicks;
        public float walkSpeedMultiplier;
        public float weaponCooldownMultiplier;
    }
}
