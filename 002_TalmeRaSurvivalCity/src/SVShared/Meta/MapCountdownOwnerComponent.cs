/*
 * Meta component pairing a player id with a village id; the index on the player id can return
 * several entities for one player.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class MapCountdownOwnerComponent : IComponent {
        [EntityIndex]
        public MetaEntityId playerEntityId;
        public MetaEntityId villageEntityId;
    }
}
