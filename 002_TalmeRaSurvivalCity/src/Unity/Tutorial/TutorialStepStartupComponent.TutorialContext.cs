/*
 * Unique tutorial-context int tutorial step used at startup, and marked for state-listener
 * generation.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class TutorialStepStartupComponent : Entitas.IComponent
    {
        public int value;
    }
}
