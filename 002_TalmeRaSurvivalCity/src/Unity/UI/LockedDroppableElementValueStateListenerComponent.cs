using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the locked droppable element value state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class LockedDroppableElementValueStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ILockedDroppableElementValueStateListener listener;
    }
}
