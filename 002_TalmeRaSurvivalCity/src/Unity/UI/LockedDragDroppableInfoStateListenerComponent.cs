using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the locked drag droppable info state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class LockedDragDroppableInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ILockedDragDroppableInfoStateListener listener;
    }
}
