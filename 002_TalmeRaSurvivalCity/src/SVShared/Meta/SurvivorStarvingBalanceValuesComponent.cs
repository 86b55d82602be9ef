/*
 * Unique Meta component with one float chance to starve per missing food, so at most one entity
 * holds it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Unique]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class SurvivorStarvingBalanceValuesComponent : IComponent {
        public float chanceToStarvePerMissingFood;
    }
}
