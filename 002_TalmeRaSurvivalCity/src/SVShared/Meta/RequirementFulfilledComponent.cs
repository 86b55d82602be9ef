/*
 * Field-less Meta component, so it is a presence-only flag on an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class RequirementFulfilledComponent : IComponent {
    }
}
