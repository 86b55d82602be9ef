/*
 * Pairs a float chance with a float multiplier on Core entities, marked for state-listener
 * generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class CritDamageComponent : IComponent
    {
        public float chance;
        public float multiplier;
    }
}
