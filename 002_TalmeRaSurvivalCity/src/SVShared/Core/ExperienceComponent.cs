/*
 * Core component holding a float experience value, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class ExperienceComponent : IComponent
    {
        public float value;
    }
}
