using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishBuildingUpgradeCommandGroupEventListener {
        void FinishBuildingUpgradeCommandAdded(CommandEntityId entityId, FinishBuildingUpgradeCommandComponent component);
        void FinishBuildingUpgradeCommandRemoved(CommandEntityId entityId, FinishBuildingUpgradeCommandComponent component);
    }
}
