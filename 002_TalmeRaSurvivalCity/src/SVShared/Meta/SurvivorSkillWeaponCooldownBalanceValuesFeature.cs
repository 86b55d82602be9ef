/*
 * Entitas feature wrapping the skill weapon cooldown loader, which sets that unique meta context
 * component when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorSkillWeaponCooldownBalanceValuesFeature : Feature
    {
        public SurvivorSkillWeaponCooldownBalanceValuesFeature(MetaContext metaContext, 
            ISurvivorSkillWeaponCooldownBalanceValuesProvider survivorSkillWeaponCooldownBalanceValuesProvider)
        {
            Add(new LoadSurvivorSkillWeaponCooldownBalanceValuesInitializeSystem(
                    metaContext, survivorSkillWeaponCooldownBalanceValuesProvider));
        }
    }
}
