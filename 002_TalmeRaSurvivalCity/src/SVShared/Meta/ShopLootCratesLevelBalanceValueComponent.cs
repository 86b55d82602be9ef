/*
 * Meta component holding a ShopLootCrateLevel, keyed by an integer level through a primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class ShopLootCratesLevelBalanceValueComponent : IComponent {
        [PrimaryEntityIndex]
        public int level;
        public ShopLootCrateLevel shopLootCrateLevel;
    }
}
