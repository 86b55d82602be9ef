/*
 * Meta component of a stat type, an effect type, a modifier type and a float value; the stat type
 * index allows several entries per stat type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class SurvivorStatsBalanceValuesComponent : IComponent {
        [EntityIndex]
        public SurvivorStatType survivorStatType;
        public SurvivorStatEffectType survivorStatEffectType;
        public StatModifierType statModifierType;
        public float value;
    }
}
