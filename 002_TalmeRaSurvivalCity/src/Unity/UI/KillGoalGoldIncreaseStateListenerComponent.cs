using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the kill goal gold increase state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class KillGoalGoldIncreaseStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IKillGoalGoldIncreaseStateListener listener;
    }
}
