/*
 * Serializable per-unit-type multipliers: one class scales HP and damage, the other scales only
 * damage. Each formats itself into a readable string through ToString.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System;

    [System.Serializable]
    public class UnitModificators
    {
        public UnitType unitType;
        public float hpMultiplier;
        public float dmgMultiplier;

        public override string ToString()
		{
            // With hpMultiplier 1.5 and dmgMultiplier 2, this yields "UnitModificator [type, HP:
            // x1.5, Dmg: x2]". String.Format uses the current culture, so the decimal separator
            // can differ.
            return String.Format("UnitModificator [{0}, HP: x{1}, Dmg: x{2}]", this.unitType, this.hpMultiplier,
                                                                                this.dmgMultiplier);
		}
    }

    [System.Serializable]
    public class UnitDamageModificators
    {
        public UnitType unitType;
        public float dmgMultiplier;

        public override string ToString()
        {
            // With dmgMultiplier 0.5, the result ends in "x0.5]" directly after the unit type,
            // with no space between them.
            return String.Format("DamageModificator [{0}x{1}]", this.unitType, this.dmgMultiplier);
        }
    }
}
