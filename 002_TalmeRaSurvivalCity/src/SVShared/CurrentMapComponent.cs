/*
 * Meta-context pair of a player id and a map id; the primary index on the player id allows at most
 * one such entity per player.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class CurrentMapComponent : IComponent {
        [PrimaryEntityIndex]
        public MetaEntityId playerEntityId;
        public MetaEntityId mapEntityId;
    }
}
