/*
 * Meta component holding one VillageConfig value on an entity, without an index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class VillageConfigComponent : IComponent {
        public VillageConfig value;
    }
}
