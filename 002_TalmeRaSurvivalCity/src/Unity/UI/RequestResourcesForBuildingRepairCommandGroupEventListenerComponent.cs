namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a request resources for building repair command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RequestResourcesForBuildingRepairCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRequestResourcesForBuildingRepairCommandGroupEventListener listener;
    }
}
