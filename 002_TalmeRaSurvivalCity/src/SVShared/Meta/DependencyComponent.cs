/*
 * Meta component whose id value is a non-unique index, so many entities can share one referenced
 * id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class DependencyComponent : IComponent {
        [EntityIndex]
        public MetaEntityId value;
    }
}
