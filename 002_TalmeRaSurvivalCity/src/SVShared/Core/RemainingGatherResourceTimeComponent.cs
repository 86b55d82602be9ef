/*
 * Holds one GameTime value on a Core entity, watched through a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class RemainingGatherResourceTimeComponent : IComponent
    {
        public GameTime value;
    }
}
