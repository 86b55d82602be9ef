/*
 * Paired callbacks for cancel-mission commands, each given the command entity id and its component
 * on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICancelMissionCommandGroupEventListener {
        void CancelMissionCommandAdded(CommandEntityId entityId, CancelMissionCommandComponent component);
        void CancelMissionCommandRemoved(CommandEntityId entityId, CancelMissionCommandComponent component);
    }
}
