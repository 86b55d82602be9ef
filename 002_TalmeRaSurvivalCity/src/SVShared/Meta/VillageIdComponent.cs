/*
 * Meta component holding a VillageId with a primary index, so each id maps to at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class VillageIdComponent : IComponent {
        [PrimaryEntityIndex]
        public VillageId villageId;
    }
}
