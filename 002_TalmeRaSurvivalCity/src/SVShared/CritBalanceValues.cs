using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A weapon's critical hit chance and damage multiplier, and the moment they are applied.
    /// </summary>
    [Serializable]
    public class CritBalanceValues
    {
        public AttackStateType critType;
        public float chance;
        public float multiplier;
    }
}
