/*
 * Declares paired added and removed callbacks. Each receives the command entity's id together with
 * its UpgradeWeaponCommandComponent, so the component is available on both calls.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpgradeWeaponCommandGroupEventListener
    {
        void UpgradeWeaponCommandAdded(CommandEntityId entityId, UpgradeWeaponCommandComponent component);
        void UpgradeWeaponCommandRemoved(CommandEntityId entityId, UpgradeWeaponCommandComponent component);
    }
}
