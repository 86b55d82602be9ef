/*
 * Meta component with a float rank percentage and an integer next score rank; it has no index, so
 * it is read per entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Meta]
    public class PlayerLeaderboardEntryComponent : IComponent {
        public float rankPercentage;
        public int nextScoreRank;
    }
}
