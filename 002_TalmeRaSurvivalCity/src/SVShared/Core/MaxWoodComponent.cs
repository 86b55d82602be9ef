/*
 * Core component storing an integer maximum wood amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxWoodComponent : IComponent
    {
        public int amount;
    }
}
