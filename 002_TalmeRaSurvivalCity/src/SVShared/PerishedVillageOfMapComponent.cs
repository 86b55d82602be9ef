/*
 * Meta component with a non-unique map id index, allowing several entities per map id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class PerishedVillageOfMapComponent : IComponent {
        [EntityIndex]
        public MetaEntityId mapEntityId;
    }
}
