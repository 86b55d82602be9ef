/*
 * Paired callbacks for defeat response commands, each given the command entity id and the response
 * component on addition or removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDefeatResponseCommandGroupEventListener {
        void DefeatResponseCommandAdded(CommandEntityId entityId, DefeatResponseCommandComponent component);
        void DefeatResponseCommandRemoved(CommandEntityId entityId, DefeatResponseCommandComponent component);
    }
}
