/*
 * Meta component holding a single integer order value on an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class ShopItemComponent : IComponent {
        public int order;
    }
}
