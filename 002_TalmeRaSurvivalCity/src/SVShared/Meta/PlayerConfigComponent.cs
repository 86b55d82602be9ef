/*
 * Meta component holding a PlayerConfig value on an entity, without any index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class PlayerConfigComponent : IComponent {
        public PlayerConfig value;
    }
}
