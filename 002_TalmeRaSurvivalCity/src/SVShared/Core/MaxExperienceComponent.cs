/*
 * Core component storing a float maximum experience value, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxExperienceComponent : IComponent
    {
        public float value;
    }
}
