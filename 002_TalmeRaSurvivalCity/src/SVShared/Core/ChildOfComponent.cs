/*
 * Links a child entity to its parent's CoreEntityId; the EntityIndex allows looking up every child
 * of one parent.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [UniquePrefix("Is")]
    public class ChildOfComponent : IComponent
    {
        [EntityIndex]
        public CoreEntityId parentEntityId;
    }
}
