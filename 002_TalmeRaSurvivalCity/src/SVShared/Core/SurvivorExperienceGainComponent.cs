/*
 * Core component holding a float survivor experience gain value, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class SurvivorExperienceGainComponent : IComponent
    {
        public float value;
    }
}
