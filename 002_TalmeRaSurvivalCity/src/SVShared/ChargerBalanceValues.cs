using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The charging enemy: walk speed while charging, the damage of its charged attack, and the charge timing in ticks.
    /// </summary>
    [Serializable]
    public class ChargerBalanceValues
    {
        public float chargePhaseWalkSpeedMultiplier;
        public float chargeAttackDamageMultiplier;
        public int chargeToFullSpeedDurationTicks;
        public int chargeDurationTicks;
    }
}
