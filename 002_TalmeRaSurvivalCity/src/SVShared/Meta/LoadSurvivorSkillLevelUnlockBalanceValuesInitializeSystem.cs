/*
 * Stores the provider's survivor skill level unlock values whole as the meta context's unique
 * component during initialization, so systems read them from the context instead of the provider.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorSkillLevelUnlockBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private ISurvivorSkillLevelUnlockBalanceValuesProvider survivorSkillLevelUnlockBalanceValuesProvider;

        public LoadSurvivorSkillLevelUnlockBalanceValuesInitializeSystem(MetaContext metaContext, 
            ISurvivorSkillLevelUnlockBalanceValuesProvider survivorSkillLevelUnlockBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorSkillLevelUnlockBalanceValuesProvider = survivorSkillLevelUnlockBalanceValuesProvider;
        }

        public void Initialize()
        {
            var survivorAttackCoolDown = survivorSkillLevelUnlockBalanceValuesProvider.SurvivorSkillLevelUnlock;

            // Entitas allows only one Set per unique component, so running Initialize twice on the
            // same context fails.
            context.SetSurvivorSkillLevelUnlockBalanceValues(survivorAttackCoolDown);
        }
    }
}
