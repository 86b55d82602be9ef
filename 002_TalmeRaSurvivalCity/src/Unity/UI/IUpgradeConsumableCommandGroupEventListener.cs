/*
 * Declares paired added and removed callbacks. Each receives the command entity's id together with
 * its UpgradeConsumableCommandComponent, so the removal call still carries the component.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpgradeConsumableCommandGroupEventListener
    {
        void UpgradeConsumableCommandAdded(CommandEntityId entityId, UpgradeConsumableCommandComponent component);
        void UpgradeConsumableCommandRemoved(CommandEntityId entityId, UpgradeConsumableCommandComponent component);
    }
}
