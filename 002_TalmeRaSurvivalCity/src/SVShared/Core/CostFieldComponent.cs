/*
 * Unique Core component holding the one shared ICostField for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class CostFieldComponent : IComponent
    {
        public ICostField value;
    }
}
