/*
 * Meta component whose id has a primary index: each id maps to at most one entity, and the index
 * rejects a second entity with the same id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class IdComponent : IComponent {
        [PrimaryEntityIndex]
        public MetaEntityId value;
    }
}
