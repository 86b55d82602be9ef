namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when shop loot case is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ShopLootCaseEventListenerComponent : Entitas.IComponent
    {
        public IShopLootCaseEventListener listener;
    }
}
