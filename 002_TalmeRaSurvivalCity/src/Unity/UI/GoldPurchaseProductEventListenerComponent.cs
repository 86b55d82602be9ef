namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gold purchase product is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GoldPurchaseProductEventListenerComponent : Entitas.IComponent
    {
        public IGoldPurchaseProductEventListener listener;
    }
}
