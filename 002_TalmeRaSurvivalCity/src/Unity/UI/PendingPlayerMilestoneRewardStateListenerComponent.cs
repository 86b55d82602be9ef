using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the pending player milestone reward state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class PendingPlayerMilestoneRewardStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IPendingPlayerMilestoneRewardStateListener listener;
    }
}
