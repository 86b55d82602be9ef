/*
 * Creates one meta-context entity per mission difficulty, keyed by a template id built from its
 * id, holding the difficulty's success chances, experience gain and bonus chances.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMissionDifficultyBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMissionDifficultyBalanceValuesProvider missionDifficultyBalanceValuesProvider;

        public LoadMissionDifficultyBalanceValuesInitializeSystem(MetaContext metaContext, IMissionDifficultyBalanceValuesProvider missionDifficultyBalanceValuesProvider)
        {
            context = metaContext;
            this.missionDifficultyBalanceValuesProvider = missionDifficultyBalanceValuesProvider;
        }

        public void Initialize()
        {
            foreach (var missionDifficulty in missionDifficultyBalanceValuesProvider.MissionDifficultyBalanceValues.difficulty) 
			{
				// The eight values are passed in the setter's order: type, base success chance,
				// chances for the first and second survivor, experience per hour, level bonus
				// chances for both survivors, then the intelligence bonus chance.
				context.CreateEntity().AddMissionDifficultyBalanceValues(
					new TemplateId(missionDifficulty.id), 
					missionDifficulty.values.type, 
					missionDifficulty.values.successChanceBase, 
					missionDifficulty.values.successChanceFirstSurvivor,
					missionDifficulty.values.successChanceSecondSurvivor,
					missionDifficulty.values.experienceGainPerHour,
					missionDifficulty.values.firstSurvivorLevelBonusChance,
					missionDifficulty.values.secondSurvivorLevelBonusChance,
					missionDifficulty.values.intelligenceStatBonusChance);
            }
        }
    }
}
