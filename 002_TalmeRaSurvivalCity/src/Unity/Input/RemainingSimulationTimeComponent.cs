/*
 * Unique input component holding the single float of remaining simulation time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class RemainingSimulationTimeComponent : IComponent
    {
        public float value;
    }
}
