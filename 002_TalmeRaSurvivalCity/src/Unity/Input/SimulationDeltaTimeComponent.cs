/*
 * Unique input component holding the single simulation delta-time float.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class SimulationDeltaTimeComponent : IComponent
    {
        public float value;
    }
}
