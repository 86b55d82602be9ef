/*
 * Unique input component holding the single maximum client delta-time float.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class MaxClientDeltaTimeComponent : IComponent
    {
        public float value;
    }
}
