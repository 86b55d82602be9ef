/*
 * Paired callbacks for confirm-instant-building-upgrade commands, each given the command entity id
 * and its component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmInstantBuildingUpgradeCommandGroupEventListener {
        void ConfirmInstantBuildingUpgradeCommandAdded(CommandEntityId entityId, ConfirmInstantBuildingUpgradeCommandComponent component);
        void ConfirmInstantBuildingUpgradeCommandRemoved(CommandEntityId entityId, ConfirmInstantBuildingUpgradeCommandComponent component);
    }
}
