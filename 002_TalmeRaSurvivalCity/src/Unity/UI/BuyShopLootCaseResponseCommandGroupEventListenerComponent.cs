namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy shop loot case response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyShopLootCaseResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyShopLootCaseResponseCommandGroupEventListener listener;
    }
}
