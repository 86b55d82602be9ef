/*
 * Core component storing an integer stone amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class StoneComponent : IComponent
    {
        public int amount;
    }
}
