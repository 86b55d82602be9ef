/*
 * Paired callbacks for defeat commands that receive only the command entity id, with no component.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDefeatCommandGroupEventListener {
        void DefeatCommandAdded(CommandEntityId entityId);
        void DefeatCommandRemoved(CommandEntityId entityId);
    }
}
