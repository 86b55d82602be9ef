/*
 * Unique input component holding the time float, and marked for state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class TimeComponent : IComponent
    {
        public float value;
    }
}
