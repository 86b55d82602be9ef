namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a confirm instant building purchase command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmInstantBuildingPurchaseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IConfirmInstantBuildingPurchaseCommandGroupEventListener listener;
    }
}
