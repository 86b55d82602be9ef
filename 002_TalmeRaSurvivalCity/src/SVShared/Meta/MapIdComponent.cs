/*
 * Meta component keyed by MapId through a primary index, so each MapId resolves to at most one
 * entity in the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Meta]
    public class MapIdComponent : IComponent {
        [PrimaryEntityIndex]
        public MapId mapId;
    }
}
