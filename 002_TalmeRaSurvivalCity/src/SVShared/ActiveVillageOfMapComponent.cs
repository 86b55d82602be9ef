/*
 * Meta-context component whose map id is a non-unique index, so one map id can return several
 * entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class ActiveVillageOfMapComponent : IComponent {
        [EntityIndex]
        public MetaEntityId mapEntityId;
    }
}
