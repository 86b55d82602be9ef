/*
 * Unique input component holding a single delta-time float for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class DeltaTimeComponent : IComponent
    {
        public float value;
    }
}
