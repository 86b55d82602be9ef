using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILevelUpSurvivorResponseCommandGroupEventListener {
        void LevelUpSurvivorResponseCommandAdded(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component);
        void LevelUpSurvivorResponseCommandRemoved(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component);
    }
}
