/*
 * Unique Meta holder for a float possibility, a walk-speed multiplier and an integer delay whose
 * name says it counts ticks.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class AngryBalanceValuesComponent : IComponent
    {
        public float getAngryOnHitPossibility;
        public float angryModeWalkspeedMultiplier;
        public int angryModewalkSpeedDelayInTicks;
    }
}
