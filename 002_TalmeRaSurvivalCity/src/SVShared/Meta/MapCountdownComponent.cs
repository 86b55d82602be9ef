/*
 * Meta component giving a map a start and an end time as long values; the primary index on the map
 * id allows only one countdown entity per map.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class MapCountdownComponent : IComponent {
        [PrimaryEntityIndex]
        [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateTargetListener]
        public MetaEntityId mapEntityId;
        public long startUtcSeconds;
        public long endUtcSeconds;
    }
}
