/*
 * Meta component carrying a single integer count on an entity, without any index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class DependenciesComponent : IComponent {
        public int count;
    }
}
