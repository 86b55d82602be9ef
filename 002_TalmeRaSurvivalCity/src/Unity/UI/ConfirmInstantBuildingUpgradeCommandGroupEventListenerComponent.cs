namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a confirm instant building upgrade command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmInstantBuildingUpgradeCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IConfirmInstantBuildingUpgradeCommandGroupEventListener listener;
    }
}
