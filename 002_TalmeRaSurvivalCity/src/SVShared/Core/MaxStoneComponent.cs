/*
 * Core component storing an integer maximum stone amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxStoneComponent : IComponent
    {
        public int amount;
    }
}
