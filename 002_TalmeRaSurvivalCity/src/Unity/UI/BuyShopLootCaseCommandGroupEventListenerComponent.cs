namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a buy shop loot case command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class BuyShopLootCaseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IBuyShopLootCaseCommandGroupEventListener listener;
    }
}
