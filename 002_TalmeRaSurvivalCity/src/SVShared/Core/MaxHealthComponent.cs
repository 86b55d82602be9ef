/*
 * Core component storing a float maximum health value, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxHealthComponent : IComponent
    {
        public float value;
    }
}
