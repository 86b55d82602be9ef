namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for instant building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForInstantBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForInstantBuildingCommandGroupEventListener listener;
    }
}
