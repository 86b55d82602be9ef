/*
 * Meta component holding a PlayerLevel; the integer level id is a primary index, one entity each.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class PlayerLevelBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public int playerLevelId;
        public PlayerLevel value;
    }
}
