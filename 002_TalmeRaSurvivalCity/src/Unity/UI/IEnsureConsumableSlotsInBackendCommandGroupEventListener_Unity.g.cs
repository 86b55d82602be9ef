using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEnsureConsumableSlotsInBackendCommandGroupEventListener {
        void EnsureConsumableSlotsInBackendCommandAdded(CommandEntityId entityId);
        void EnsureConsumableSlotsInBackendCommandRemoved(CommandEntityId entityId);
    }
}
