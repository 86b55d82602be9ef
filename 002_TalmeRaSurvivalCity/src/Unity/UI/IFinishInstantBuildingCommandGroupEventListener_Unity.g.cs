using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishInstantBuildingCommandGroupEventListener {
        void FinishInstantBuildingCommandAdded(CommandEntityId entityId, FinishInstantBuildingCommandComponent component);
        void FinishInstantBuildingCommandRemoved(CommandEntityId entityId, FinishInstantBuildingCommandComponent component);
    }
}
