/*
 * Meta component mapping an integer level, through a primary index, to the Costs value for that
 * level.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class WeaponUpgradeCostsBalanceValueComponent : IComponent {
        [PrimaryEntityIndex]
        public int level;
        public Costs costs;
    }
}
