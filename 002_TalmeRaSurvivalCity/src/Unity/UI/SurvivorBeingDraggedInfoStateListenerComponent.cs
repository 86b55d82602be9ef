using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor being dragged info state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorBeingDraggedInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ISurvivorBeingDraggedInfoStateListener listener;
    }
}
