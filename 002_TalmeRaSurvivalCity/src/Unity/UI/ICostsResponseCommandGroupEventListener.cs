/*
 * Paired callbacks for costs response commands, each receiving the command entity id and the
 * response component on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICostsResponseCommandGroupEventListener {
        void CostsResponseCommandAdded(CommandEntityId entityId, CostsResponseCommandComponent component);
        void CostsResponseCommandRemoved(CommandEntityId entityId, CostsResponseCommandComponent component);
    }
}
