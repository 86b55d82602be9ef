/*
 * Unique Core component with one float multiplier, held by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class UnitHealthMultiplierComponent: IComponent
    {

        public float multiplier;
    }
}
