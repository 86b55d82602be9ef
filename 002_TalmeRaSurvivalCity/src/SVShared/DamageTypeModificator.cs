using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A weakness to one damage type: damage of that type is multiplied by dmgMultiplier.
    /// </summary>
    [Serializable]
    public class DamageTypeModificator
    {
        public DamageType damageType;
        public float dmgMultiplier = 1f;
    }
}
