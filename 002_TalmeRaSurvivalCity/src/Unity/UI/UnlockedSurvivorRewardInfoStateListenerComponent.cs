using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the unlocked survivor reward info state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class UnlockedSurvivorRewardInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IUnlockedSurvivorRewardInfoStateListener listener;
    }
}
