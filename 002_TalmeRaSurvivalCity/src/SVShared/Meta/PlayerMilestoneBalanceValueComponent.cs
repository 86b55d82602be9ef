/*
 * Meta component keyed by an integer day through a primary index, holding an array of reward loot
 * table ids.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class PlayerMilestoneBalanceValueComponent : IComponent {
        [PrimaryEntityIndex]
        public int day;
        public TextAssetProperty[] rewardLootTableIds;
    }
}
