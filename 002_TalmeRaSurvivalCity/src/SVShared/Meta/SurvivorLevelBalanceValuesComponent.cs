/*
 * Meta component per integer survivor level, keyed by a primary index, holding the experience and
 * costs for the next level.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class SurvivorLevelBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public int survivorLevelId;
        public float expForNextLevel;
        public Costs costsForNextLevel;
    }
}
