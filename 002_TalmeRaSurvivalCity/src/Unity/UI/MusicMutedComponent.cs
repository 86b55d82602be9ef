/*
 * Unique UI flag for muted music, marked for state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class MusicMutedComponent : IComponent
    {
    }
}
