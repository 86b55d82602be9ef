/*
 * Core component storing an integer maximum wire amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxWireComponent : IComponent
    {
        public int amount;
    }
}
