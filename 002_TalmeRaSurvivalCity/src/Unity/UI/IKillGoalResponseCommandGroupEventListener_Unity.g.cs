using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IKillGoalResponseCommandGroupEventListener {
        void KillGoalResponseCommandAdded(CommandEntityId entityId, KillGoalResponseCommandComponent component);
        void KillGoalResponseCommandRemoved(CommandEntityId entityId, KillGoalResponseCommandComponent component);
    }
}
