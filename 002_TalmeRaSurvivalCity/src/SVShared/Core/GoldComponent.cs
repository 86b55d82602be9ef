/*
 * Core component storing an integer gold amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class GoldComponent : IComponent
    {
        public int amount;
    }
}
