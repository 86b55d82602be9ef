using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the next kill goal state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class NextKillGoalStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public INextKillGoalStateListener listener;
    }
}
