/*
 * Holds one GameTime value on a Core entity, with a state listener generated for it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class RemainingConstructionTimeComponent : IComponent
    {
        public GameTime value;
    }
}
