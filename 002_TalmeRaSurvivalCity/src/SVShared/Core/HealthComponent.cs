/*
 * Core component holding a float health value, matching the float in MaxHealthComponent.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class HealthComponent : IComponent
    {
        public float value;
    }
}
