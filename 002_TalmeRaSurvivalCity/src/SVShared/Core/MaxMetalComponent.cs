/*
 * Core component storing an integer maximum metal amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxMetalComponent : IComponent
    {
        public int amount;
    }
}
