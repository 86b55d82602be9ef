using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor in panel spot state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorInPanelSpotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ISurvivorInPanelSpotStateListener listener;
    }
}
