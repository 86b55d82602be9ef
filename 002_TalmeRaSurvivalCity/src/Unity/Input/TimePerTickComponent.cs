/*
 * Unique input component holding the single time-per-tick float.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class TimePerTickComponent : IComponent
    {
        public float value;
    }
}
