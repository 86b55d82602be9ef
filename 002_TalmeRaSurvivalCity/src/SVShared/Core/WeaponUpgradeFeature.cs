/*
 * Groups the weapon upgrade systems, which run in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponUpgradeFeature : Feature
    {
        public WeaponUpgradeFeature(CoreContext coreContext, MetaContext metaContext, IWeaponUpgradeService weaponUpgradeService)
        {
            // Loading runs before upgrading, so it still sees the WeaponBeingUpgraded flag and
            // skips. The total is recomputed before costs, so the cost system sees the new total
            // in the same pass.
            Add(new ChangeWeaponStatsOnWeaponLoadingSystem(coreContext, metaContext, weaponUpgradeService));
            Add(new ChangeWeaponStatsOnWeaponBeingUpgradedSystem(coreContext, metaContext, weaponUpgradeService));
            Add(new UpdateTotalWeaponUpgradeLevelOnCurrentWeaponUpgradeLevelChangeSystem(coreContext));
            Add(new ChangeWeaponUpgradeCostsOnWeaponTotalUpgradeLevelChangedSystem(coreContext, metaContext));
        }
    }
}
