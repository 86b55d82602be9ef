/*
 * Meta component pairing a player id with a map id; the primary index on the player id allows only
 * one entity per player.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class MostCurrentMapOfPlayerComponent : IComponent {
        [PrimaryEntityIndex]
        public MetaEntityId playerEntityId;
        public MetaEntityId mapEntityId;
    }
}
