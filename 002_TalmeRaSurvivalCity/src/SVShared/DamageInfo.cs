using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One hit's damage: amount, damage type (matched against the target's weaknesses), whether it
    /// reaches flying units, and the per-unit-type multipliers of the weapon that fired it.
    /// </summary>
    [Serializable]
    public class DamageInfo
    {
        public float damage;
        public DamageType damageType;
        public bool canDamageFlying;
        /// <summary>
        /// May be null; every entry whose unit type matches the target multiplies the damage.
        /// </summary>
        public List<UnitDamageModificators> damageModificators;
    }
}
