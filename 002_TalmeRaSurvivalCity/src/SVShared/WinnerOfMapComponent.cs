/*
 * Meta component whose map id has a primary index, so a map id resolves to at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class WinnerOfMapComponent : IComponent {
        [PrimaryEntityIndex]
        public MetaEntityId mapEntityId;
    }
}
