/*
 * Unique Core component holding the one shared ILightField for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class LightFieldComponent : IComponent
    {
        public ILightField value;
    }
}
