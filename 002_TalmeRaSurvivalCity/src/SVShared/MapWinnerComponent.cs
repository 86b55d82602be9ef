/*
 * Meta component pairing a player id with a village id; the non-unique index on the player id lets
 * one player appear on several entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class MapWinnerComponent : IComponent {
        [EntityIndex]
        public MetaEntityId playerEntityId;
        public MetaEntityId villageEntityId;
    }
}
