/*
 * Declares paired added and removed callbacks. Each receives the command entity's id together with
 * its UnequipWeaponBackendCommandComponent, so the removal call still carries the component.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnequipWeaponBackendCommandGroupEventListener
    {
        void UnequipWeaponBackendCommandAdded(CommandEntityId entityId, UnequipWeaponBackendCommandComponent component);
        void UnequipWeaponBackendCommandRemoved(CommandEntityId entityId, UnequipWeaponBackendCommandComponent component);
    }
}
