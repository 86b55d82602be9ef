/*
 * Unique Meta component with two floats: a distance for starting a roll and a walk speed
 * multiplier.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class RollBalanceValuesComponent : IComponent {
        public float distanceForStartRoll;
        public float walkSpeedMultiplier;
    }
}
