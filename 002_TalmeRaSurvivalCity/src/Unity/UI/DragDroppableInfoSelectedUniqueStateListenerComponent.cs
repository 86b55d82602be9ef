namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique drag droppable info selected changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class DragDroppableInfoSelectedUniqueStateListenerComponent : Entitas.IComponent
    {
        public IDragDroppableInfoSelectedUniqueStateListener listener;
    }
}
