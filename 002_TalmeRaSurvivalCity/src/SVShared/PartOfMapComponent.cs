/*
 * Meta component whose map id has a non-unique index, so all entities sharing one map id are found
 * together.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class PartOfMapComponent : IComponent {
        [EntityIndex]
        public MetaEntityId mapEntityId;
    }
}
