/*
 * Unique input component holding the simulation time float, and marked for state-listener
 * generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique, Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class SimulationTimeComponent : IComponent
    {
        public float value;
    }
}
