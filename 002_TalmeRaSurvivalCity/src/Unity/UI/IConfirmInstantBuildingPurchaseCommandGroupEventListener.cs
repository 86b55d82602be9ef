/*
 * Paired callbacks for confirm-instant-building-purchase commands, each given the command entity
 * id and its component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmInstantBuildingPurchaseCommandGroupEventListener {
        void ConfirmInstantBuildingPurchaseCommandAdded(CommandEntityId entityId, ConfirmInstantBuildingPurchaseCommandComponent component);
        void ConfirmInstantBuildingPurchaseCommandRemoved(CommandEntityId entityId, ConfirmInstantBuildingPurchaseCommandComponent component);
    }
}
