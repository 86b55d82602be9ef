/*
 * Meta component of per-difficulty float values: a base success chance, two survivor-specific
 * chances, experience per hour and three bonus chances. The primary index on the difficulty
 * template id permits one entity per difficulty.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class MissionDifficultyBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId difficulty;
        public MissionDifficultyType type;
        public float successChanceBase;
        public float successChanceFirstSurvivor;
        public float successChanceSecondSurvivor;
        public float experienceGainPerHour;
        public float firstSurvivorLevelBonusChance;
        public float secondSurvivorLevelBonusChance;
        public float intelligenceStatBonusChance;
    }
}
