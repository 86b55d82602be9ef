/*
 * Paired callbacks for confirm-building-upgrade commands, each given the command entity id and its
 * component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmBuildingUpgradeCommandGroupEventListener {
        void ConfirmBuildingUpgradeCommandAdded(CommandEntityId entityId, ConfirmBuildingUpgradeCommandComponent component);
        void ConfirmBuildingUpgradeCommandRemoved(CommandEntityId entityId, ConfirmBuildingUpgradeCommandComponent component);
    }
}
