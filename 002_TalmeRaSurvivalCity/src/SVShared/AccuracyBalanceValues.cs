using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A weapon's accuracy and the moment it is applied (on the projectile, on its hit or on the damage).
    /// </summary>
    [Serializable]
    public class AccuracyBalanceValues
    {
        public AttackStateType accuracyType;
        public float value;
    }
}
