namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when droppable element value is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DroppableElementValueEventListenerComponent : Entitas.IComponent
    {
        public IDroppableElementValueEventListener listener;
    }
}
