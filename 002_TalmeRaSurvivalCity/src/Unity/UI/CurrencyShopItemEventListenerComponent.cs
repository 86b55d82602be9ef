namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when currency shop item is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class CurrencyShopItemEventListenerComponent : Entitas.IComponent
    {
        public ICurrencyShopItemEventListener listener;
    }
}
