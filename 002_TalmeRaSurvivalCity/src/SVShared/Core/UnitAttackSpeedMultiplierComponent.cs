/*
 * Unique Core component holding one float multiplier for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class UnitAttackSpeedMultiplierComponent: IComponent
    {

        public float multiplier;
    }
}
