namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy resources for building response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyResourcesForBuildingResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyResourcesForBuildingResponseCommandGroupEventListener listener;
    }
}
