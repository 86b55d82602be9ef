/*
 * Implements ISurvivorSkillWeaponCooldownBalanceValuesProvider by storing the
 * SurvivorSkillWeaponCooldownBalanceValues given at construction and returning them from
 * SurvivorSkillWeaponCoolDown.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorSkillWeaponCooldownBalanceValuesProvider : ISurvivorSkillWeaponCooldownBalanceValuesProvider
    {
        /// <summary>
        /// Marked readonly, so the value fixed by the constructor stays for the life of the object.
        /// </summary>
        private readonly SurvivorSkillWeaponCooldownBalanceValues survivorSkillWeaponCooldownBalanceValues;

        public SurvivorSkillWeaponCooldownBalanceValuesProvider(SurvivorSkillWeaponCooldownBalanceValues survivorSkillWeaponCooldownBalanceValues)
        {
            this.survivorSkillWeaponCooldownBalanceValues = survivorSkillWeaponCooldownBalanceValues;
        }

        /// <summary>
        /// The property name spells CoolDown with a capital D; reads return the field as is.
        /// </summary>
        public SurvivorSkillWeaponCooldownBalanceValues SurvivorSkillWeaponCoolDown
        {
            get
            {
                return survivorSkillWeaponCooldownBalanceValues;
            }
        }
    }
}
