using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishMissionResponseCommandGroupEventListener {
        void FinishMissionResponseCommandAdded(CommandEntityId entityId, FinishMissionResponseCommandComponent component);
        void FinishMissionResponseCommandRemoved(CommandEntityId entityId, FinishMissionResponseCommandComponent component);
    }
}
