/*
 * Meta component mapping an integer level, through a primary index, to a reward bag template id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class WeaponDismantleRewardsBalanceValueComponent : IComponent {
        [PrimaryEntityIndex]
        public int level;
        public TemplateId rewardBagTemplateId;
    }
}
