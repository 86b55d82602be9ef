/*
 * Unique Meta tuning holder with two float multipliers and two int durations whose names say they
 * count ticks.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta, Unique]
    public class ChargerBalanceValuesComponent : IComponent
    {
        public float chargePhaseWalkSpeedMultiplier;
        public float chargeAttackDamageMultiplier;
        public int chargeToFullSpeedDurationTicks;
        public int chargeDurationTicks;
    }
}
