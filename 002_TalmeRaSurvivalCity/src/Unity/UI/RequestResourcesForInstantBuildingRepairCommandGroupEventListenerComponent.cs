namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for instant building repair command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForInstantBuildingRepairCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForInstantBuildingRepairCommandGroupEventListener listener;
    }
}
