/*
 * Unique Meta component of five float multipliers: attacker weapon damage and range, building
 * health, defender weapon damage and effect damage; only one entity may hold it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class RaidModificatorBalanceValuesComponent : IComponent {
        public float attackerWeaponDamageMultiplier;
        public float attackerWeaponRangeMultiplier;
        public float buildingHealthMultiplier;
        public float defenderWeaponDamageMultiplier;
        public float effectDamageMultiplier;
    }
}
