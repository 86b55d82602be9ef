using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The fanatic enemy's jump attack: damage multiplier, the distance it jumps from and the ticks until the hit lands.
    /// </summary>
    [Serializable]
    public class FanaticBalanceValues
    {
        public float specialAttackDamageMultiplier;
        public float distanceForJumpAttack;
        public int delayForJumpAttackHitTicks;
    }
}
