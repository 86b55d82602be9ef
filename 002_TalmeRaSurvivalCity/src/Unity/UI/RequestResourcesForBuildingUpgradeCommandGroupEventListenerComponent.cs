namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for building upgrade command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForBuildingUpgradeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForBuildingUpgradeCommandGroupEventListener listener;
    }
}
