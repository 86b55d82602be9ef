/*
 * Core component storing an integer gem amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class GemComponent : IComponent
    {
        public int amount;
    }
}
