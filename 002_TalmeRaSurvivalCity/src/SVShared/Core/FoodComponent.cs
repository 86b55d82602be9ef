/*
 * Core component storing an integer food amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class FoodComponent : IComponent
    {
        public int amount;
    }
}
