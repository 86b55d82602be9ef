using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the has next kill goal level state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class HasNextKillGoalLevelStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IHasNextKillGoalLevelStateListener listener;
    }
}
