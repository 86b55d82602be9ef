namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish building upgrade command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishBuildingUpgradeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishBuildingUpgradeCommandGroupEventListener listener;
    }
}
