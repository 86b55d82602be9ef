namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when droppable element is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class DroppableElementEventListenerComponent : Entitas.IComponent
    {
        public IDroppableElementEventListener listener;
    }
}
