using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IJoinMapCommandGroupEventListener {
        void JoinMapCommandAdded(CommandEntityId entityId);
        void JoinMapCommandRemoved(CommandEntityId entityId);
    }
}
