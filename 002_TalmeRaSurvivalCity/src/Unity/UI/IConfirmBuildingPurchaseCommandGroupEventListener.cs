/*
 * Paired callbacks for confirm-building-purchase commands, each given the command entity id and
 * its component on addition and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmBuildingPurchaseCommandGroupEventListener {
        void ConfirmBuildingPurchaseCommandAdded(CommandEntityId entityId, ConfirmBuildingPurchaseCommandComponent component);
        void ConfirmBuildingPurchaseCommandRemoved(CommandEntityId entityId, ConfirmBuildingPurchaseCommandComponent component);
    }
}
