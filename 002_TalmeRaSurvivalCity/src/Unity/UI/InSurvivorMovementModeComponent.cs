/*
 * Unique UI flag for survivor movement mode, marked for state-listener generation; at most one
 * exists.
 */
using Entitas.CodeGeneration.Attributes;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class InSurvivorMovementModeComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
