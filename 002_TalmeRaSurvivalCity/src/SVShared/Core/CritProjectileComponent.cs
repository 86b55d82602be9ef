/*
 * Same chance and multiplier pair as the damage variant, on separate Core entities with state
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class CritProjectileComponent : IComponent
    {
        public float chance;
        public float multiplier;
    }
}
