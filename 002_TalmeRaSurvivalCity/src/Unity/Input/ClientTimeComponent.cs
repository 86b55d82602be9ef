/*
 * Unique input component holding a single client time float for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class ClientTimeComponent : IComponent
    {
        public float value;
    }
}
