/*
 * Stores the provider's survivor skill weapon cooldown values whole as the meta context's unique
 * component during initialization, without reading or changing any field on the way.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorSkillWeaponCooldownBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private ISurvivorSkillWeaponCooldownBalanceValuesProvider survivorSkillWeaponCooldownBalanceValuesProvider;

        public LoadSurvivorSkillWeaponCooldownBalanceValuesInitializeSystem(MetaContext metaContext,
            ISurvivorSkillWeaponCooldownBalanceValuesProvider survivorSkillWeaponCooldownBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorSkillWeaponCooldownBalanceValuesProvider = survivorSkillWeaponCooldownBalanceValuesProvider;
        }

        public void Initialize()
        {
            var survivorSkillWeaponCoolDown = survivorSkillWeaponCooldownBalanceValuesProvider.SurvivorSkillWeaponCoolDown;

            // A unique component can be set only once per context in Entitas, so this step runs a
            // single time.
            context.SetSurvivorSkillWeaponCooldownBalanceValues(survivorSkillWeaponCoolDown);
        }
    }
}
