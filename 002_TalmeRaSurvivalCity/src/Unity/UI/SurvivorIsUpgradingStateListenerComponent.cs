using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor is upgrading state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorIsUpgradingStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ISurvivorIsUpgradingStateListener listener;
    }
}
