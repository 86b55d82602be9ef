using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishConstructionCommandGroupEventListener {
        void FinishConstructionCommandAdded(CommandEntityId entityId, FinishConstructionCommandComponent component);
        void FinishConstructionCommandRemoved(CommandEntityId entityId, FinishConstructionCommandComponent component);
    }
}
