/*
 * Read-only access to the balance values for survivor skill weapon cooldowns.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorSkillWeaponCooldownBalanceValuesProvider
    {
        SurvivorSkillWeaponCooldownBalanceValues SurvivorSkillWeaponCoolDown { get; }
    }
}
