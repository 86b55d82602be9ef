using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishMissionCommandGroupEventListener {
        void FinishMissionCommandAdded(CommandEntityId entityId, FinishMissionCommandComponent component);
        void FinishMissionCommandRemoved(CommandEntityId entityId, FinishMissionCommandComponent component);
    }
}
