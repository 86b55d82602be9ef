/*
 * Weapon upgrades: load the upgrade stats for, or upgrade, the weapon entity with the given id,
 * using both the core and meta contexts.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IWeaponUpgradeService
    {
        void LoadWeaponUpgradeStats(CoreContext coreContext, MetaContext metaContext, CoreEntityId weaponEntityId);
        void UpgradeWeapon(CoreContext coreContext, MetaContext metaContext, CoreEntityId weaponEntityId);
    }
}
