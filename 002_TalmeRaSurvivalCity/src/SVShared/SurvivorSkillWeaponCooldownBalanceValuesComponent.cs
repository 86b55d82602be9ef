/*
 * Unique Meta component, so at most one entity holds these skill weapon cooldown values.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta, Unique]
    public class SurvivorSkillWeaponCooldownBalanceValuesComponent : IComponent {
        public SurvivorSkillWeaponCooldownBalanceValues values;
    }
}
