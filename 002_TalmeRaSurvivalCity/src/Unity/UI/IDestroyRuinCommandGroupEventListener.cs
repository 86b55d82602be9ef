/*
 * Paired callbacks for destroy-ruin commands, each given the command entity id and the
 * DestroyRuinCommand value on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDestroyRuinCommandGroupEventListener {
        void DestroyRuinCommandAdded(CommandEntityId entityId, DestroyRuinCommand component);
        void DestroyRuinCommandRemoved(CommandEntityId entityId, DestroyRuinCommand component);
    }
}
