/*
 * Field-less unique Meta component, so it acts as a single flag that at most one entity of the
 * context can hold.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    [Unique]
    public class LoadedPlayerComponent : IComponent {
    }
}
