/*
 * Meta component linking a player id, a map id and a year number; the non-unique index on the
 * player id returns every such entity of one player.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class PastMapOfPlayerComponent : IComponent {
        [EntityIndex]
        public MetaEntityId playerEntityId;
        public MetaEntityId mapEntityId;
        public int yearNumber;
    }
}
