/*
 * Meta component of mission settings keyed by template id; the primary index gives at most one
 * entity per template, holding type, duration, available days and loot ids.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class MissionBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId missionTemplateId;
        public MissionType missionType;
        public int durationSeconds;
        public int availableForDays;
        public string[] rewardLootIds;
    }
}
