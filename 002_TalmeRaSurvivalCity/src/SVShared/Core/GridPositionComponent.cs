/*
 * Stores an Int2 grid position on a Core entity, not indexed or listened to.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class GridPositionComponent : IComponent
    {
        public global::Int2 value;
    }
}
