/*
 * Field-less Meta component acting as a flag; it carries both the group-event and the state
 * listener generation attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateGroupEventListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class LeaderboardUpdateRequestComponent : IComponent {
    }
}
