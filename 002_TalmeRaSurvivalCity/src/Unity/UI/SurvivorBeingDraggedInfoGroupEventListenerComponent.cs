namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when entities holding survivor being dragged info change as a group.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorBeingDraggedInfoGroupEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorBeingDraggedInfoGroupEventListener listener;
    }
}
