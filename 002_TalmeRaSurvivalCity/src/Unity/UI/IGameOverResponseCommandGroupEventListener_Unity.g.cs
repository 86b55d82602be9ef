using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGameOverResponseCommandGroupEventListener {
        void GameOverResponseCommandAdded(CommandEntityId entityId, GameOverResponseCommandComponent component);
        void GameOverResponseCommandRemoved(CommandEntityId entityId, GameOverResponseCommandComponent component);
    }
}
