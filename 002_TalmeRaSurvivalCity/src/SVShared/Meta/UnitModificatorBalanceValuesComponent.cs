/*
 * Meta component with damage, health and attack speed multipliers, keyed by an integer night
 * through a primary index, one entity per night.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class UnitModificatorBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public int night;
        public float damageMultiplier;
        public float healthMultiplier;
        public float attackSpeedMultiplier;
    }
}
