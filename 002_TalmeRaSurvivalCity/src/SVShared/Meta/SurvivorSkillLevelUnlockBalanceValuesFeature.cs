/*
 * Entitas feature wrapping the skill level unlock loader, which sets that unique meta context
 * component when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorSkillLevelUnlockBalanceValuesFeature : Feature
    {
        public SurvivorSkillLevelUnlockBalanceValuesFeature(MetaContext metaContext,
            ISurvivorSkillLevelUnlockBalanceValuesProvider survivorSkillLevelUnlockBalanceValuesProvider)
        {
            Add(new LoadSurvivorSkillLevelUnlockBalanceValuesInitializeSystem(metaContext, 
                survivorSkillLevelUnlockBalanceValuesProvider));
        }
    }
}
