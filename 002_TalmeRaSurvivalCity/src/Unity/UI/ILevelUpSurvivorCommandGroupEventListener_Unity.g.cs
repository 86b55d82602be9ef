using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILevelUpSurvivorCommandGroupEventListener {
        void LevelUpSurvivorCommandAdded(CommandEntityId entityId, LevelUpSurvivorCommandComponent component);
        void LevelUpSurvivorCommandRemoved(CommandEntityId entityId, LevelUpSurvivorCommandComponent component);
    }
}
