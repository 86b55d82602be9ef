using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IJoinMapResponseCommandGroupEventListener {
        void JoinMapResponseCommandAdded(CommandEntityId entityId, JoinMapResponseCommandComponent component);
        void JoinMapResponseCommandRemoved(CommandEntityId entityId, JoinMapResponseCommandComponent component);
    }
}
