/*
 * Meta component holding a player id with a non-unique index, so one player id can return several
 * entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class VillageOwnedByPlayerComponent : IComponent {
        [EntityIndex]
        public MetaEntityId playerEntityId;
    }
}
