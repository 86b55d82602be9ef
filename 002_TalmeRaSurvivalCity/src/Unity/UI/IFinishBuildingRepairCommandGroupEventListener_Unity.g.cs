using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishBuildingRepairCommandGroupEventListener {
        void FinishBuildingRepairCommandAdded(CommandEntityId entityId, FinishBuildingRepairCommandComponent component);
        void FinishBuildingRepairCommandRemoved(CommandEntityId entityId, FinishBuildingRepairCommandComponent component);
    }
}
