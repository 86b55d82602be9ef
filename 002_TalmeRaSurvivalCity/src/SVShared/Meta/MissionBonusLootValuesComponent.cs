/*
 * Meta component with a chance and reward loot ids; the non-unique index lets one mission template
 * have several entries.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class MissionBonusLootValuesComponent : IComponent {
        [EntityIndex]
        public TemplateId missionTemplateId;
        public float chance;
        public string[] rewardLootIds;
    }
}
