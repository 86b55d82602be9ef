/*
 * Stores an Int2 size on a Core entity, with a state listener requested.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class GridSizeComponent : IComponent
    {
        public global::Int2 value;
    }
}
