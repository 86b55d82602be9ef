namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a confirm building purchase command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmBuildingPurchaseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IConfirmBuildingPurchaseCommandGroupEventListener listener;
    }
}
