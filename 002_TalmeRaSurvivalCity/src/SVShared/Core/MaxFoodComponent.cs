/*
 * Core component storing an integer maximum food amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxFoodComponent : IComponent
    {
        public int amount;
    }
}
