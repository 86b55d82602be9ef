/*
 * Unique Meta component, so at most one entity holds these skill level unlock values.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta, Unique]
    public class SurvivorSkillLevelUnlockBalanceValuesComponent : IComponent {
        public SurvivorSkillLevelUnlockBalanceValues values;
    }
}
