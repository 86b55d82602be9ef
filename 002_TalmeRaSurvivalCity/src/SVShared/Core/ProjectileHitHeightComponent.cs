/*
 * Float value on Core entities, marked for state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class ProjectileHitHeightComponent : IComponent
    {
        public float value;
    }
}
