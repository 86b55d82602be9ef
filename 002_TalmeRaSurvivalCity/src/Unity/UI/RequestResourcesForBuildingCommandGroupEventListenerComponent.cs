namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForBuildingCommandGroupEventListener listener;
    }
}
