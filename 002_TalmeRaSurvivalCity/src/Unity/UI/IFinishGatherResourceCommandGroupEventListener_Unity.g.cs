using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFinishGatherResourceCommandGroupEventListener {
        void FinishGatherResourceCommandAdded(CommandEntityId entityId, FinishGatherResourceCommandComponent component);
        void FinishGatherResourceCommandRemoved(CommandEntityId entityId, FinishGatherResourceCommandComponent component);
    }
}
