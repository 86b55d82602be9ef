using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the kill goal chest level state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalChestLevelStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IKillGoalChestLevelStateListener listener;
    }
}
