namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique shop loot cases UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ShopLootCasesUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IShopLootCasesUIUniqueStateListener listener;
    }
}
