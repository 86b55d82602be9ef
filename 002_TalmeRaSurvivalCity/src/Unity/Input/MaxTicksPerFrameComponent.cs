/*
 * Unique input component holding the single maximum ticks-per-frame count as an int.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class MaxTicksPerFrameComponent : IComponent
    {
        public int value;
    }
}
