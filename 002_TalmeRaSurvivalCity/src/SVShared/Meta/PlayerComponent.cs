/*
 * Meta component holding a PlayerId with a primary index, so each PlayerId maps to at most one
 * entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class PlayerComponent : IComponent {
        [PrimaryEntityIndex]
        public PlayerId id;
    }
}
