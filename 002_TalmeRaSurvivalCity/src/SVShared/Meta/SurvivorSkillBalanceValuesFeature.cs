/*
 * Entitas feature wrapping the survivor skill loader, so initializing it creates one meta context
 * entity per skill template id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorSkillBalanceValuesFeature : Feature
    {
        public SurvivorSkillBalanceValuesFeature(MetaContext metaContext,
            ISurvivorSkillBalanceValuesProvider survivorSkillBalanceValuesProvider)
        {
            Add(new LoadSurvivorSkillBalanceValuesInitializeSystem(metaContext,
                survivorSkillBalanceValuesProvider));
        }
    }
}
