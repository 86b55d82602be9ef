/*
 * Unique tutorial-context flag marked for state-listener generation; at most one entity carries
 * it.
 */
using Entitas.CodeGeneration.Attributes;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class TutorialComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
