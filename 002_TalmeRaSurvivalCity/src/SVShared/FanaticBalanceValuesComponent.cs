/*
 * Unique Meta tuning holder with a damage multiplier, a jump distance and an integer hit delay.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta, Unique]
    public class FanaticBalanceValuesComponent : IComponent
    {
        public float specialAttackDamageMultiplier;
        public float distanceForJumpAttack;
        public int delayForJumpAttackHitTicks;
    }
}
