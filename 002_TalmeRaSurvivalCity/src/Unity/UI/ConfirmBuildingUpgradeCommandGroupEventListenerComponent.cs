namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a confirm building upgrade command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmBuildingUpgradeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IConfirmBuildingUpgradeCommandGroupEventListener listener;
    }
}
