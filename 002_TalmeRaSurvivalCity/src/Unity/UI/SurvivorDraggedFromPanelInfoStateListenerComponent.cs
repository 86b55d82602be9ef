using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor dragged from panel info state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDraggedFromPanelInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ISurvivorDraggedFromPanelInfoStateListener listener;
    }
}
