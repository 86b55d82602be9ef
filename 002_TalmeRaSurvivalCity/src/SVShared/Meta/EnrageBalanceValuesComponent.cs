/*
 * Unique Meta holder with an integer delay, a walk-speed multiplier and a weapon-cooldown
 * multiplier.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class EnrageBalanceValuesComponent : IComponent
    {
        public int delayTicks;
        public float walkSpeedMultiplier;
        public float weaponCooldownMultiplier;
    }
}
