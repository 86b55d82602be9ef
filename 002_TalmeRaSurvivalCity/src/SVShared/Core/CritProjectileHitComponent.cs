/*
 * A third chance and multiplier pair on Core entities, kept apart from the damage and projectile
 * variants.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class CritProjectileHitComponent : IComponent
    {
        public float chance;
        public float multiplier;
    }
}
