/*
 * Unique UI flag for a connected backend, marked for state-listener generation.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class WithBackendConnectedComponent : Entitas.IComponent
    {
    }
}
