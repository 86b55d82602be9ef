/*
 * Paired callbacks for confirm-harvest commands, each given the command entity id and its
 * component on addition and removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConfirmHarvestCommandGroupEventListener {
        void ConfirmHarvestCommandAdded(CommandEntityId entityId, ConfirmHarvestCommandComponent component);
        void ConfirmHarvestCommandRemoved(CommandEntityId entityId, ConfirmHarvestCommandComponent component);
    }
}
