/*
 * Field-less Meta component, so it works only as a presence flag on an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class DestroyWithoutDependenciesComponent : IComponent {
    }
}
