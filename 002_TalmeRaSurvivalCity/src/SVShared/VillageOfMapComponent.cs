/*
 * Meta component giving an entity a map id and an integer spot index; the non-unique map id index
 * returns every entity that points to one map.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class VillageOfMapComponent : IComponent {
        [EntityIndex]
        public MetaEntityId mapEntityId;
        public int mapSpotIndex;
    }
}
