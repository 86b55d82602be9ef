namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for instant building upgrade command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener listener;
    }
}
