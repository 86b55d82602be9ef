namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gem purchase product is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GemPurchaseProductEventListenerComponent : Entitas.IComponent
    {
        public IGemPurchaseProductEventListener listener;
    }
}
