/*
 * Unique tutorial-context int tutorial step, marked for state-listener generation.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class TutorialStepComponent : Entitas.IComponent
    {
        public int value;
    }
}
